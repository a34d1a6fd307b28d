/*
 * Flat, read-oriented picture of an offer head with its compact line items, using ids, strings and
 * numbers rather than entity objects. It mirrors InvoiceCompact in shape but differs in detail:
 * flags are plain bools, there are no Complete price totals, and it carries receipt condition,
 * reminder date and country id.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.Data.Entities.Sales.CustomerAssets.Offers;

public class OfferCompact : BaseEntity
{
	public OfferCompact()
	{
		// Items starts as an empty list, so a fresh instance can take lines without a null check
		// unless the setter replaces it.
		Items = new List<OfferItemCompact>();
	}

	public virtual int Number { get; set; }
	public virtual string PurchaseOrderNumber { get; set; }
	public virtual DateTime Date { get; set; }
	public virtual DateTime ChangeDate { get; set; }
	public virtual string CustomerName { get; set; }
	public virtual string AdditionalText { get; set; }
	public virtual int Version { get; set; }
	public virtual string Receiver { get; set; }
	public virtual string AddressStreet { get; set; }
	/// <summary>
	/// A plain bool, so an unknown value reads as false, whereas InvoiceCompact uses bool? for the
	/// same field.
	/// </summary>
	public virtual bool AddressIsPostboxActive { get; set; }
	public virtual string AddressPostbox { get; set; }
	public virtual string AddressZip { get; set; }
	public virtual string AddressCity { get; set; }
	public virtual string AddressContactFirstName { get; set; }
	public virtual string AddressContactLastName { get; set; }
	public virtual int? BranchI3D { get; set; }
	public virtual int CustomerI3D { get; set; }
	public virtual int? EditorI3D { get; set; }
	public virtual bool ExclusiveOfVat { get; set; }
	public virtual string ProjectNumber { get; set; }
	public virtual int? Adviser1I3D { get; set; }
	public virtual int? Adviser2I3D { get; set; }
	public virtual int? Adviser3I3D { get; set; }
	public virtual int? Adviser4I3D { get; set; }
	public virtual int? State { get; set; }
	public virtual DateTime? DeliveryDate { get; set; }
	public virtual int? ReceiptConditionI3D { get; set; }
	public virtual string ReceiptCondition { get; set; }
	public virtual int? PaymentConditionI3D { get; set; }
	public virtual string PaymentCondition { get; set; }
	public virtual int? DeliveryConditionI3D { get; set; }
	public virtual string DeliveryCondition { get; set; }
	public virtual string DeliveryAddress { get; set; }
	public virtual string InvoiceAddress { get; set; }
	/// <summary>
	/// Nullable here, unlike the non-nullable ReminderDate on CustomerAssetExtended, where a
	/// missing date becomes DateTime.MinValue.
	/// </summary>
	public virtual DateTime? ReminderDate { get; set; }
	/// <summary>
	/// As on InvoiceCompact, only NetPrice is non-nullable among the prices.
	/// </summary>
	public virtual decimal NetPrice { get; set; }
	public virtual decimal? TaxPrice { get; set; }
	public virtual decimal? NetPriceFC { get; set; }
	public virtual decimal? TaxPriceFC { get; set; }
	public virtual decimal? NetPurchasePrice { get; set; }
	public virtual decimal? TaxPurchasePrice { get; set; }
	public virtual decimal? NetPurchasePriceFC { get; set; }
	public virtual decimal? TaxPurchasePriceFC { get; set; }
	public virtual int? CurrencyI3D { get; set; }
	public virtual float? CurrencyFactor { get; set; }
	public virtual string CurrencyString { get; set; }
	public virtual bool IsCashAsset { get; set; }
	public virtual int? CountryI3D{ get; set; }

	public virtual IList<OfferItemCompact> Items { get; set; }
}
