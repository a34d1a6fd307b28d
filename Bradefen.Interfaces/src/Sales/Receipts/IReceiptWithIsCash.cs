namespace Bradefen.Interfaces.Sales.Receipts
{
    /// <summary>
    /// Standalone boolean flag marking a receipt as a cash asset.
    /// </summary>
    public interface IReceiptWithIsCash
    {
        bool IsCashAsset { get; set; }
    }
}
