/*
 * Stores a named category for contract types, with a state and created and changed markers. Unlike
 * ContractType, its properties are not virtual.
 */
using System;
namespace Bradefen.Data.Entities.Sales.CustomerAssets.Contracts.Settings;


public class ContractTypeCategory : BaseEntity
{
	public Nullable<int> State
	{
		get;
		set;
	}
	
	public Nullable<int> CreatedByI3D
	{
		get;
		set;
	}
	
	public Nullable<int> ChangedByI3D
	{
		get;
		set;
	}
	
	public Nullable<System.DateTime> CreatedDate
	{
		get;
		set;
	}
	
	public Nullable<System.DateTime> ChangedDate
	{
		get;
		set;
	}
	
	public string Name
	{
		get;
		set;
	}
	
	public string CreatedVersion
	{
		get;
		set;
	}
	
	public string ChangedVersion
	{
		get;
		set;
	}
}
