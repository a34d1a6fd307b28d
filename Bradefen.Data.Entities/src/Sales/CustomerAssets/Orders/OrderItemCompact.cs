/*
 * Compact order line adding purchase order number, delivery date, eight non-nullable Complete
 * price totals and OrderHead, a reference to the OrderCompact it belongs to; nothing here sets
 * that reference or adds the line to the head's Items.
 */
using System;

namespace Bradefen.Data.Entities.Sales.CustomerAssets.Orders;

public class OrderItemCompact : ReceiptItemCompactBase
{
	public virtual string PurchaseOrderNumber { get; set; }
	public virtual System.DateTime? DeliveryDate { get; set; }
	public virtual OrderCompact OrderHead { get; set; }
	public virtual decimal NetPriceTotalComplete { get; set; }
	public virtual decimal TaxPriceTotalComplete { get; set; }
	public virtual decimal NetPriceTotalFCComplete { get; set; }
	public virtual decimal TaxPriceTotalFCComplete { get; set; }
	public virtual decimal NetPurchasePriceTotalComplete { get; set; }
	public virtual decimal TaxPurchasePriceTotalComplete { get; set; }
	public virtual decimal NetPurchasePriceTotalFCComplete { get; set; }
	public virtual decimal TaxPurchasePriceTotalFCComplete { get; set; }
}
