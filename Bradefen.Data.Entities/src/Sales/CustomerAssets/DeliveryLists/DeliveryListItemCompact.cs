/*
 * Extends the compact item base with a purchase order number, an optional delivery date and eight
 * Complete totals covering net and tax, sales and purchase, in plain and FC variants.
 */
namespace Bradefen.Data.Entities.Sales.CustomerAssets.DeliveryLists;

public class DeliveryListItemCompact : ReceiptItemCompactBase
{
    public virtual string PurchaseOrderNumber { get; set; }
    public virtual DateTime? DeliveryDate { get; set; }
    public virtual decimal NetPriceTotalComplete { get; set; }
    public virtual decimal TaxPriceTotalComplete { get; set; }
    public virtual decimal NetPriceTotalFCComplete { get; set; }
    public virtual decimal TaxPriceTotalFCComplete { get; set; }
    public virtual decimal NetPurchasePriceTotalComplete { get; set; }
    public virtual decimal TaxPurchasePriceTotalComplete { get; set; }
    public virtual decimal NetPurchasePriceTotalFCComplete { get; set; }
    public virtual decimal TaxPurchasePriceTotalFCComplete { get; set; }
}
