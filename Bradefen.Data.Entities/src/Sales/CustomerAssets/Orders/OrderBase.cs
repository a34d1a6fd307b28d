/*
 * Abstract order head over CustomerAssetExtended with OrderItem lines; the constructor sets
 * AssetKindOa to OrderClass, and picking, production, service and billing state sit beside it.
 */
using System;
using Bradefen.Interfaces;
using Bradefen.Interfaces.Sales.CustomerAssets;

namespace Bradefen.Data.Entities.Sales.CustomerAssets.Orders;

public abstract class OrderBase : CustomerAssetExtended<OrderItem>
{
	public OrderBase()
	{
		AssetKindOa = BradefenObjectKindNumeric.OrderClass;
	}

	#region Definition

	public virtual int HelpdeskI3D { get; set; }

	public virtual bool Picked { get; set; }

	public virtual DateTime? PickedAt { get; set; }

	public virtual int FinalVersion { get; set; }

	public virtual bool Produced { get; set; }

	public virtual DateTime? ProducedAt { get; set; }

	public virtual int Service { get; set; }

	/// <summary>
	/// Derived and read-only: true only when Service is exactly 1, so Service 0 or 2 both give
	/// false.
	/// </summary>
	public virtual bool IsService => Service == 1;

	public virtual int? SchedulI3D { get; set; }

	public virtual int? TodoKomI3D { get; set; }

	public virtual int? TodoMonI3D { get; set; }

	public virtual BillingInterval? BillingInterval { get; set; }

	public virtual bool? BillingBlocked { get; set; }

	public virtual string BillingBlockedReason { get; set; }

	#endregion
}
