/*
 * Stores the parse settings of one import format for open-items files: the file format, column
 * separator and how columns are identified, the decimal symbol and date format as strings, and two
 * flags for applying credit vouchers and negative amounts to paid invoice amounts.
 */
using Bradefen.Interfaces.DataExchange.BookKeeping.Settings.OposImports;

namespace Bradefen.Data.Entities.DataExchange.BookKeeping.Settings.OposImports
{
    public class BookKeepingImportInterface : BaseEntity, IBookKeepingImportInterface
    {
        public virtual string Name { get; set; }

        public virtual OposImportFileFormat FileFormat { get; set; }

        public virtual OposImportColumnSeparator ColumnSeparator { get; set; }

        public virtual string DecimalSymbol { get; set; }

        public virtual OposImportColumnIdentification ColumnIdentification { get; set; }

        public virtual bool WriteCreditVoucherAmountsInInvoicePayedField { get; set; }

        public virtual bool NegativAmountsReduceInvoicePayedAmount { get; set; }

        public virtual string DateFormat { get; set; }
    }
}
