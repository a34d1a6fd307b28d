/*
 * One imported asset line: manufacturer code, text and a double purchase price.
 */
namespace Bradefen.Interfaces.DataExchange.Import.Sales.CustomerAsset
{
    public interface IAssetItemImportResult
    {
        string ManufacturerCode { get; set; }
        string Text { get; set; }
        double PurchasePrice { get; set; }
    }
}
