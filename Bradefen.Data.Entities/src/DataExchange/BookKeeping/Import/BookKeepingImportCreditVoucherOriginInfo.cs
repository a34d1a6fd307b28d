/*
 * Links a credit voucher number to an invoice number with the amount including tax and an invoice
 * count. Unlike the other entities here, its properties are not virtual.
 */
namespace Bradefen.Data.Entities.DataExchange.BookKeeping.Import
{
    public class BookKeepingImportCreditVoucherOriginInfo : BaseEntity
    {
        public int CreditVoucherNumber { get; set; }

        public int InvoiceNumber { get; set; }

        public decimal AmountWithTax { get; set; }

        public int InvoiceCount { get; set; }
    }
}
