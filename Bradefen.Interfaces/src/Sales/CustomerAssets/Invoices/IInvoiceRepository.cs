/*
 * Marks an invoice paid and lists its delivery-list origins, both keyed by invoice.
 */
using System.Collections.Generic;
namespace Bradefen.Interfaces.Sales.CustomerAssets.Invoices
{
    public interface IInvoiceRepository
    {
        void SetInvoiceAsPaid(int invoiceI3D);
        IList<IAssetOrigin> GetInvoiceDeliveryListOrigins(int invoiceI3D);
    }
}
