/*
 * Compact invoice line adding purchase order number, delivery date and eight Complete price totals
 * to ReceiptItemCompactBase. These totals are non-nullable decimals, so an unset total reads as
 * zero, unlike the nullable head totals on InvoiceCompact.
 */
using System;

namespace Bradefen.Data.Entities.Sales.CustomerAssets.Invoices;

public class InvoiceItemCompact : ReceiptItemCompactBase
{
	public virtual string PurchaseOrderNumber { get; set; }
	public virtual System.DateTime? DeliveryDate { get; set; }
	public virtual decimal NetPriceTotalComplete { get; set; }
	public virtual decimal TaxPriceTotalComplete { get; set; }
	public virtual decimal NetPriceTotalFCComplete { get; set; }
	public virtual decimal TaxPriceTotalFCComplete { get; set; }
	public virtual decimal NetPurchasePriceTotalComplete { get; set; }
	public virtual decimal TaxPurchasePriceTotalComplete { get; set; }
	public virtual decimal NetPurchasePriceTotalFCComplete { get; set; }
	public virtual decimal TaxPurchasePriceTotalFCComplete { get; set; }
}
