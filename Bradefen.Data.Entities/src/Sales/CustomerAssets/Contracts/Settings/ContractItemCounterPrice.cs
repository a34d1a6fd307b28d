/*
 * Stores one counter price of a contract item, tied to a contract item counter and a device click
 * counter.
 */
using System;
namespace Bradefen.Data.Entities.Sales.CustomerAssets.Contracts.Settings;


public class ContractItemCounterPrice : BaseEntity
{
	public virtual int ContractItemI3D
	{
		get;
		set;
	}
	
	/// <summary>
	/// PriceValidFrom is an int, not a date.
	/// </summary>
	public virtual int PriceValidFrom
	{
		get;
		set;
	}
	
	public virtual decimal Price
	{
		get;
		set;
	}
	
	public virtual int ContractItemCounterI3D
	{
		get;
		set;
	}
	
	public virtual int DeviceClickCounterI3D
	{
		get;
		set;
	}
	
	public virtual Nullable<decimal> PurchasePrice
	{
		get;
		set;
	}
}
