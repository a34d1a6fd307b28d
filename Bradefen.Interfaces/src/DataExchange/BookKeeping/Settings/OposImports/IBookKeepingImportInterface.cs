/*
 * Settings of a bookkeeping import: file format, column separator and matching, decimal symbol,
 * date format and two flags on amounts.
 */
namespace Bradefen.Interfaces.DataExchange.BookKeeping.Settings.OposImports
{
    public interface IBookKeepingImportInterface : IBaseEntity
    {
        string Name { get; set; }
        OposImportFileFormat FileFormat { get; set; }
        OposImportColumnSeparator ColumnSeparator { get; set; }
        /// <summary>
        /// A string here, while exports use ExportDecimalSeparator.
        /// </summary>
        string DecimalSymbol { get; set; } 
        OposImportColumnIdentification ColumnIdentification { get; set; }
        bool WriteCreditVoucherAmountsInInvoicePayedField { get; set; }
        bool NegativAmountsReduceInvoicePayedAmount { get; set; }
        string DateFormat { get; set; }
    }
}
