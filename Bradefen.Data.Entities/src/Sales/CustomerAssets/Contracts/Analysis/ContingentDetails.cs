/*
 * Holds one detail row for a contract's contingent, tying an asset number and kind to an interval
 * and to booked and used amounts.
 */
using System;
namespace Bradefen.Data.Entities.Sales.CustomerAssets.Contracts.Analysis;


public class ContingentDetails : BaseEntity
{
	public int ContractID
	{
		get;
		set;
	}
	
	public int ContractKind
	{
		get;
		set;
	}
	
	public int Overbooking
	{
		get;
		set;
	}
	
	public System.DateTime AssetDate
	{
		get;
		set;
	}
	
	public System.DateTime IntervalFrom
	{
		get;
		set;
	}
	
	public System.DateTime IntervalTo
	{
		get;
		set;
	}
	
	public int AssetKind
	{
		get;
		set;
	}
	
	/// <summary>
	/// Booked and Used are nullable doubles, while ContingentState uses decimals, so combining the
	/// two needs a null check and a conversion.
	/// </summary>
	public Nullable<double> Booked
	{
		get;
		set;
	}
	
	public Nullable<double> Used
	{
		get;
		set;
	}
	
	public int AssetNumber
	{
		get;
		set;
	}
	
	public string Employee
	{
		get;
		set;
	}
}
