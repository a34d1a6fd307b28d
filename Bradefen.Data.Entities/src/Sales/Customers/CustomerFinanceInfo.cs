/*
 * Serializable customer finance entity with collective account text, a sales tax ID, rebate-text
 * and VAT flags, and a discount. It also holds optional payment-condition keys per document kind
 * and a delivery-condition key.
 */
using System;

namespace Bradefen.Data.Entities.Sales.Customers;

[Serializable]
public class CustomerFinanceInfo : BaseEntity
{
	public virtual string FACollectiveAccount { get; set; }
	public virtual string SalesTaxIdentificationNumber { get; set; }
	public virtual bool DontShowRabateText { get; set; }
	public virtual bool VATNotActive { get; set; }
	/// <summary>
	/// A non-nullable decimal, so it is 0 on a new instance until set.
	/// </summary>
	public virtual decimal Discount { get; set; }
	public virtual int? PaymentConditionOfferI3D { get; set; }
	public virtual int? PaymentConditionOrderI3D { get; set; }
	public virtual int? PaymentConditionServiceOrderI3D { get; set; }
	public virtual int? PaymentConditionPickupListI3D { get; set; }
	public virtual int? PaymentConditionInvoiceI3D { get; set; }
	public virtual int? PaymentConditionCreditVoucherI3D { get; set; }
	public virtual int? DeliveryConditionI3D { get; set; }
}
