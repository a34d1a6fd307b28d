/*
 * Serializable customer detail entity. It holds optional keys for directories by document area,
 * six adviser slots, and alternative billing and delivery parties. It also holds a discount, a
 * delivery option, a collective account and an order-lock value.
 */
using System;
using Bradefen.Interfaces.Accounts;

namespace Bradefen.Data.Entities.Sales.Customers;

[Serializable]
public class CustomerDetail : BaseEntity
{
	/// <summary>
	/// Each directory key is nullable, and a null leaves that directory unset.
	/// </summary>
	public virtual int? RootDirI3D { get; set; }
	public virtual int? PurchaseOrderDirI3D { get; set; }
	public virtual int? ServiceDirI3D { get; set; }
	public virtual int? DeliveryListDirI3D { get; set; }
	public virtual int? HelpdeskDirI3D { get; set; }
	public virtual int? DeviceDirI3D { get; set; }
	public virtual int? OrderDirI3D { get; set; }
	public virtual int? InvoiceDirI3D { get; set; }
	public virtual int? ProjectDirI3D { get; set; }
	public virtual int? ActivityDirI3D { get; set; }
	public virtual int? ContractDirI3D { get; set; }
	public virtual int? OfferDirI3D { get; set; }
	public virtual int? MailDirI3D { get; set; }
	public virtual int? CreditVoucherDirI3D { get; set; }
	public virtual int? PickupListDirI3D { get; set; }

	public virtual int? Adviser1I3D { get; set; }
	public virtual int? Adviser2I3D { get; set; }
	public virtual int? Adviser3I3D { get; set; }
	public virtual int? Adviser4I3D { get; set; }
	public virtual int? Adviser5I3D { get; set; }
	public virtual int? Adviser6I3D { get; set; }

	/// <summary>
	/// The alternative customer, address and contact person are optional keys, while
	/// AlternateReceiver is free text.
	/// </summary>
	public virtual int? AlternativeCustomerI3D { get; set; }
	public virtual int? AlternativeAddressI3D { get; set; }
	public virtual int? AlternateContactPersonI3D { get; set; }
	public virtual string AlternateReceiver { get; set; }

	/// <summary>
	/// The delivery group repeats the same pattern for an alternative delivery party.
	/// </summary>
	public virtual int? AlternateDeliveryCustomerI3D { get; set; }
	public virtual int? AlternateDeliveryAddressI3D { get; set; }
	public virtual int? AlternateDeliveryContactPersonI3D { get; set; }
	public virtual string AlternateDeliveryReceiver { get; set; }
	/// <summary>
	/// Nullable here, while CustomerFinanceInfo.Discount is a non-null decimal.
	/// </summary>
	public virtual decimal? Discount { get; set; }
	public virtual DeliveryOption? DeliveryOption { get; set; }
	public virtual string CollectiveAccount { get; set; }
	/// <summary>
	/// A non-nullable int, so it is 0 on a new instance until set.
	/// </summary>
	public virtual int OrderLockAfterDunning { get; set; }
}
