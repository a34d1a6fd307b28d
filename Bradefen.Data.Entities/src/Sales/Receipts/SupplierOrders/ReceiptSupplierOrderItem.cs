/*
 * A supplier order item with an expense account, links to an order receipt and item, planned and
 * actual delivery dates, purchase text, an order number, and calculated and needed quantities.
 */
using Bradefen.Interfaces;
using Bradefen.Interfaces.Sales.Receipts.SupplierOrders;

namespace Bradefen.Data.Entities.Sales.Receipts.SupplierOrders;

public class ReceiptSupplierOrderItem : ReceiptSupplierItemBase, IReceiptSupplierOrderItem
{ 
    public virtual int? ExpenseAccount { get; set; }
    public virtual int? ReceiptOrderItemI3D { get; set; }
    public virtual int? ReceiptOrderI3D { get; set; }
    public virtual DateTime? DeliveryDate { get; set; }
    public virtual DateTime? PlannedDeliveryDate { get; set; }
    public virtual string PurchaseInformations { get; set; }
    /// <summary>
    /// Carries the nullable annotation, unlike PurchaseInformations.
    /// </summary>
    public virtual string? PurchaseOrderNumber { get; set; }
    public virtual decimal? QuantityCalculated { get; set; }

    /// <summary>
    ///     Needed quantity
    /// </summary>
    public virtual decimal? QuantityNeeded { get; set; }
}
