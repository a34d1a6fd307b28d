/*
 * Supplier order states pairing delivery and invoice progress; values run in declaration order,
 * None 0 to InvoiceComplet 8.
 */
using System.ServiceModel;

namespace Bradefen.Data.WebServices.Sales.Receipts.ReceiptSearch
{
    public enum SupplierOrderState
    {
        None,
        DeliveryPart,
        DeliveryComplett,
        DeliveryPartInvoicePart,
        DeliveryPartInvoiceComplett,
        DeliveryComplettInvoicePart,
        DeliveryComplettInvoiceComplett,
        InvoicePart,
        InvoiceComplet
    }
}
