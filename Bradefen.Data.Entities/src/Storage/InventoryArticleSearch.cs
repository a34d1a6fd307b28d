/*
 * A flat search-result row for inventory articles, with article codes, descriptions, price and
 * barcode data. Barcode holds the barcode text, and BarcodeI3D and BarcodeStatus hold its id and
 * state as plain numbers.
 */
namespace Bradefen.Data.Entities.Storage
{
    public class InventoryArticleSearch : BaseEntity
    {
        public string State { get; set; }
        public string ArticleCode { get; set; }
        public string ManufacturerCode { get; set; }
        public string EANCode { get; set; }
        public string ShortDescription { get; set; }
        public string Description { get; set; }
        public int ScanBarcode { get; set; }
        public double PurchasePrice { get; set; }
        public string Barcode { get; set; }
        public int BarcodeI3D { get; set; }
        public int BarcodeStatus { get; set; }
    }
}
