/*
 * Flat, read-oriented picture of an order head with its compact lines, using ids, strings and
 * numbers rather than entity objects. Unlike the invoice and offer versions, every price is a
 * non-nullable decimal, so missing values read as zero, and it carries asset condition and
 * calendar ids.
 */
using System.Collections.Generic;

namespace Bradefen.Data.Entities.Sales.CustomerAssets.Orders;

public class OrderCompact : BaseEntity
{
	public OrderCompact()
	{
		// Items starts empty so lines can be added at once; the setter can still replace it.
		Items = new List<OrderItemCompact>();
	}

	public virtual bool ExclusiveOfVat { get; set; }
	public virtual bool? BillingBlocked { get; set; }
	/// <summary>
	/// A bool? here, while OrderBase.FinalVersion is an int, so mapping between them needs a
	/// conversion.
	/// </summary>
	public virtual bool? FinalVersion { get; set; }
	public virtual int Number { get; set; }
	public virtual int CustomerI3D { get; set; }
	public virtual int Version { get; set; }
	/// <summary>
	/// State is a non-nullable int here, whereas the invoice and offer compacts allow null.
	/// </summary>
	public virtual int State { get; set; }
	public virtual int? BranchI3D { get; set; }
	public virtual int? EditorI3D { get; set; }
	public virtual int? Adviser1I3D { get; set; }
	public virtual int? Adviser2I3D { get; set; }
	public virtual int? Adviser3I3D { get; set; }
	public virtual int? Adviser4I3D { get; set; }
	public virtual int? DeliveryConditionI3D { get; set; }
	public virtual int? AssetConditionI3D { get; set; }
	public virtual int? PaymentConditionI3D { get; set; }
	/// <summary>
	/// An int? here, while OrderBase exposes IsService as a bool computed from Service == 1.
	/// </summary>
	public virtual int? IsService { get; set; }
	public virtual int? CalendarI3D { get; set; }
	public virtual int? CurrencyI3D { get; set; }
	public virtual System.DateTime Date { get; set; }
	public virtual System.DateTime ChangeDate { get; set; }
	public virtual System.DateTime? DeliveryDate { get; set; }
	public virtual System.DateTime? SupplyDate { get; set; }
	public virtual decimal NetPrice { get; set; }
	public virtual decimal TaxPrice { get; set; }
	public virtual decimal NetPriceComplete { get; set; }
	public virtual decimal TaxPriceComplete { get; set; }
	public virtual decimal NetPriceFC { get; set; }
	public virtual decimal TaxPriceFC { get; set; }
	public virtual decimal NetPriceFCComplete { get; set; }
	public virtual decimal TaxPriceFCComplete { get; set; }
	public virtual decimal NetPurchasePrice { get; set; }
	public virtual decimal TaxPurchasePrice { get; set; }
	public virtual decimal NetPurchasePriceComplete { get; set; }
	public virtual decimal TaxPurchasePriceComplete { get; set; }
	public virtual decimal NetPurchasePriceFC { get; set; }
	public virtual decimal TaxPurchasePriceFC { get; set; }
	public virtual decimal NetPurchasePriceFCComplete { get; set; }
	public virtual decimal TaxPurchasePriceFCComplete { get; set; }
	/// <summary>
	/// A non-nullable float, while the prices are decimal.
	/// </summary>
	public virtual float CurrencyFactor { get; set; }
	public virtual string PurchaseOrderNumber { get; set; }
	public virtual string CustomerName { get; set; }
	public virtual string AdditionalText { get; set; }
	public virtual string Receiver { get; set; }
	public virtual string BillingBlockedReason { get; set; }
	public virtual string ProjectNumber { get; set; }
	public virtual string DeliveryCondition { get; set; }
	public virtual string AssetCondition { get; set; }
	public virtual string PaymentCondition { get; set; }
	public virtual string DeliveryAddress { get; set; }
	public virtual string InvoiceAddress { get; set; }
	public virtual string CurrencyString { get; set; }

	/// <summary>
	/// Each OrderItemCompact can point back here through its OrderHead property.
	/// </summary>
	public virtual IList<OrderItemCompact> Items { get; set; }

}
