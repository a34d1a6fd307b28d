namespace Bradefen.Interfaces.Sales.Receipts
{
    /// <summary>
    /// Receipt item with an optional master data list serial number key.
    /// </summary>
    public interface IReceiptItemWithMasterDataListSerialNumberI3D : IReceiptItemBase
    {
        int? MasterDataListSerialNumberI3D { get; set; }
    }
}
