/*
 * Flat, read-oriented picture of an invoice head with its compact line items, using plain ids,
 * strings and numbers instead of the related entity objects used by InvoiceBase. Conditions and
 * addresses appear as text, often beside their integer id, and prices come in net and tax pairs.
 */
using System;
using System.Collections.Generic;
using Bradefen.Data.Entities.Sales.CustomerAssets;

namespace Bradefen.Data.Entities.Sales.CustomerAssets.Invoices;

public class InvoiceCompact : BaseEntity
{
	public InvoiceCompact()
	{
		// Starts Items as an empty list so a new instance can take lines at once; the public
		// setter can still replace it, including with null.
		Items = new List<InvoiceItemCompact>();
	}

	public virtual int Number { get; set; }
	public virtual string PurchaseOrderNumber { get; set; }
	public virtual System.DateTime Date { get; set; }
	public virtual System.DateTime ChangeDate { get; set; }
	public virtual string CustomerName { get; set; }
	public virtual System.DateTime? DeliveryDate { get; set; }
	public virtual string AdditionalText { get; set; }
	public virtual System.DateTime? SupplyDate { get; set; }
	public virtual int Version { get; set; }
	public virtual string Receiver { get; set; }
	public virtual int? BranchI3D { get; set; }
	public virtual int CustomerI3D { get; set; }
	public virtual int? EditorI3D { get; set; }
	/// <summary>
	/// Stored as a nullable int rather than bool, as are IsCashAsset and DTinCreated below, unlike
	/// the bool fields of similar name on OfferCompact and OrderCompact.
	/// </summary>
	public virtual int? ExclusiveOfVAT { get; set; }
	public virtual string ProjectNumber { get; set; }
	public virtual int? Adviser1I3D { get; set; }
	public virtual int? Adviser2I3D { get; set; }
	public virtual int? Adviser3I3D { get; set; }
	public virtual int? Adviser4I3D { get; set; }
	public virtual int? State { get; set; }
	public virtual int? DeliveryConditionI3D { get; set; }
	public virtual string DeliveryCondition { get; set; }
	public virtual int? PaymentConditionI3D { get; set; }
	public virtual string PaymentCondition { get; set; }
	public virtual string DeliveryAddress { get; set; }
	public virtual string InvoiceAddress { get; set; }
	/// <summary>
	/// NetPrice is the only non-nullable price here; every other price is a nullable decimal, so an
	/// absent value reads as null, not zero.
	/// </summary>
	public virtual decimal NetPrice { get; set; }
	public virtual decimal? TaxPrice { get; set; }
	public virtual decimal? NetPriceComplete { get; set; }
	public virtual decimal? TaxPriceComplete { get; set; }
	public virtual decimal? NetPriceFC { get; set; }
	public virtual decimal? TaxPriceFC { get; set; }
	public virtual decimal? NetPriceFCComplete { get; set; }
	public virtual decimal? TaxPriceFCComplete { get; set; }
	public virtual decimal? NetPurchasePrice { get; set; }
	public virtual decimal? TaxPurchasePrice { get; set; }
	public virtual decimal? NetPurchasePriceComplete { get; set; }
	public virtual decimal? TaxPurchasePriceComplete { get; set; }
	public virtual decimal? NetPurchasePriceFC { get; set; }
	public virtual decimal? TaxPurchasePriceFC { get; set; }
	public virtual decimal? NetPurchasePriceFCComplete { get; set; }
	public virtual decimal? TaxPurchasePriceFCComplete { get; set; }
	public virtual int? CurrencyI3D { get; set; }
	/// <summary>
	/// A float, while the prices are decimal, so multiplying them needs a conversion.
	/// </summary>
	public virtual float? CurrencyFactor { get; set; }
	public virtual string CurrencyString { get; set; }
	public virtual int? IsCashAsset { get; set; }
	public virtual int? DTinCreated { get; set; }
	public virtual DateTime? DTinCreatedDate { get; set; }
	public virtual int? DTinCreatedFromI3D { get; set; }
	public virtual bool? EDIExported { get; set; }
	public virtual DateTime? EDIExportedDate { get; set; }
	public virtual int? EDIExportedByI3D { get; set; }
	/// <summary>
	/// Paid is a float? here while InvoiceBase.Paid is a double, so copying a value between the two
	/// narrows it.
	/// </summary>
	public virtual float? Paid { get; set; }
	public virtual string AddressStreet { get; set; }
	public virtual bool? AddressIsPostboxActive { get; set; }
	public virtual string AddressPostbox { get; set; }
	public virtual string AddressZip { get; set; }
	public virtual string AddressCity { get; set; }
	public virtual string AddressContactFirstname { get; set; }
	public virtual string AddressContactLastname { get; set; }

	public virtual IList<InvoiceItemCompact> Items { get; set; }

}
