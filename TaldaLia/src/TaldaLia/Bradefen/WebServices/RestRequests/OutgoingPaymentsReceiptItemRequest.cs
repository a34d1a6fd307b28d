/*
 * Paging request with a page number, entries per page and an outgoing payment receipt items
 * filter, without data-contract attributes.
 */
using Bradefen.Interfaces.Sales.Receipts.SupplierInvoices;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    public class OutgoingPaymentsReceiptItemRequest
    {
        public int Page { get; set; }
        public int EntriesPerPage { get; set; }
        public OutgoingPaymentReceiptItemsFilter Filter { get; set; }
    }
}
