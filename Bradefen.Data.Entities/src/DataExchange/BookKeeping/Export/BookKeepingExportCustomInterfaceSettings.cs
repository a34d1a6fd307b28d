/*
 * Holds the file-level options of one user-defined export interface, keyed by ExportInterfaceI3D.
 * These cover the separator, decimal separator and date format, header and umlaut flags, re-export
 * and default-address filters, zero-filling of accounts, and how amounts are signed.
 */
using Bradefen.Interfaces.DataExchange.BookKeeping.Settings.Export;

namespace Bradefen.Data.Entities.DataExchange.BookKeeping.Export
{
    public class BookKeepingExportCustomInterfaceSettings : BaseEntity
    {
        public virtual int ExportInterfaceI3D { get; set; }

        public virtual int ExportKind { get; set; }

        public virtual ExportColumnSeparator Separator { get; set; }

        public virtual bool LeadingDks { get; set; }

        public virtual bool UmlautsAllowed { get; set; }

        public virtual bool RevenueDependent { get; set; }

        public virtual bool ExportDefaultAddressOnly { get; set; }

        public virtual bool InsertFileHeader { get; set; }

        public virtual ExportDecimalSeparator DecimalSeparator { get; set; }

        public virtual string DateFormat { get; set; }

        public virtual bool ExportAlreadyExportedData { get; set; }

        /// <summary>
        /// Three separate sign flags; nothing in this entity keeps them mutually exclusive.
        /// </summary>
        public virtual bool SignPlusMinus { get; set; }

        public virtual bool SignMinus { get; set; }

        public virtual bool SignSH { get; set; }

        public virtual bool ReceiptNumberWithoutSpecialChar { get; set; }

        public virtual bool FillCreditAndDebitAccountWithZero { get; set; }
    }
}
