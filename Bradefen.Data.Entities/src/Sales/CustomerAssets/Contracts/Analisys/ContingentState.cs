/*
 * Carries one contingent state of a contract over an optional date range, and does not derive from
 * BaseEntity.
 */
using System;
using Bradefen.Interfaces.Sales.BillingCenter.Contracts;
namespace Bradefen.Data.Entities.Sales.CustomerAssets.Contracts.Analisys;


public class ContingentState
{
	public Nullable<System.DateTime> DtFrom
	{
		get;
		set;
	}
	
	public Nullable<System.DateTime> DtTo
	{
		get;
		set;
	}
	
	public int ContractID
	{
		get;
		set;
	}
	
	/// <summary>
	/// Value, Booked, TakeOver, Used, Rest and Reserved are set independently, and nothing here
	/// computes Rest from the others.
	/// </summary>
	public decimal Value
	{
		get;
		set;
	}
	
	public decimal Booked
	{
		get;
		set;
	}
	
	public decimal TakeOver
	{
		get;
		set;
	}
	
	public decimal Used
	{
		get;
		set;
	}
	
	public decimal Rest
	{
		get;
		set;
	}
	
	public decimal Reserved
	{
		get;
		set;
	}
	
	public ContingentKinds ContingentKind
	{
		get;
		set;
	}
}
