/*
 * Invoice line: AssetItemBase bound to Invoice as its head type.
 */
namespace Bradefen.Data.Entities.Sales.CustomerAssets.Invoices;

public class InvoiceItem : AssetItemBase<Invoice>
{
}
