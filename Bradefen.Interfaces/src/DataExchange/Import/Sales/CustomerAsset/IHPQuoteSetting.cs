/*
 * Quote import settings: source file and kind, a MinRow to MaxRow range, ExcelMappe, and column
 * numbers for code, text and price.
 */
namespace Bradefen.Interfaces.DataExchange.Import.Sales.CustomerAsset
{
    public interface IHPQuoteSetting
    {
        string SourceFileName { get; set; }
        HPQuoteFileType FileKind { get; set; }
        int MinRow { get; set; }
        int MaxRow { get; set; }
        int ExcelMappe { get; set; }
        int ManufacturerCodeColumn { get; set; }
        int TextColumn { get; set; }
        int PurchasePriceColumn { get; set; }
    }
}
