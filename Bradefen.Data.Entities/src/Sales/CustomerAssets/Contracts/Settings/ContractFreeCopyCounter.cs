/*
 * Stores a free copy count for each contract and counter type, with an optional price.
 */
using System;
namespace Bradefen.Data.Entities.Sales.CustomerAssets.Contracts.Settings;


public class ContractFreeCopyCounter : BaseEntity
{
	public virtual int ContractI3D
	{
		get;
		set;
	}
	
	public virtual int CounterTypeI3D
	{
		get;
		set;
	}
	
	public virtual int FreeCopy
	{
		get;
		set;
	}
	
	public virtual Nullable<decimal> Price
	{
		get;
		set;
	}
}
