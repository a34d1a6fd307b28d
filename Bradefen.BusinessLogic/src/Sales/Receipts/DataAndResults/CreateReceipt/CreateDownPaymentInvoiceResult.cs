/*
 * Holds a receipt invoice together with a list of module custom property values, returned as one
 * result.
 */
using Bradefen.Data.Entities.Administration.Customization;
using Bradefen.Data.Entities.Sales.Receipts.Invoices;

namespace Bradefen.BusinessLogic.Sales.Receipts.DataAndResults.CreateReceipt;

public class CreateDownPaymentInvoiceResult
{
    public ReceiptInvoice Invoice { get; set; }
    public List<ModuleCustomPropertyValue> CustomProperties { get; set; }
}
