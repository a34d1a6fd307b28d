namespace Bradefen.Interfaces.Sales.Receipts
{
    /// <summary>
    /// Contract-linked receipt item adding an optional master data list key.
    /// </summary>
    public interface IReceiptItemWithMasterDataList : IReceiptItemBase, IReceiptItemWithContract
    {
        int? MasterDataListI3D { get; set; }
    }
}
