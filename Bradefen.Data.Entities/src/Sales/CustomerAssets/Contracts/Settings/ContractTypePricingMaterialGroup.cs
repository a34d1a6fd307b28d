/*
 * Stores one material group pricing row of a contract type: group and subgroup links, ChangeType,
 * ChangingWay and a Modifier. Every property is nullable, and there is no article link.
 */
using System;
namespace Bradefen.Data.Entities.Sales.CustomerAssets.Contracts.Settings;


public class ContractTypePricingMaterialGroup : BaseEntity
{
	public Nullable<int> MaterialGroupI3D
	{
		get;
		set;
	}
	
	public Nullable<int> SubMaterialGroupI3D
	{
		get;
		set;
	}
	
	public Nullable<int> ChangeType
	{
		get;
		set;
	}
	
	public Nullable<int> ChangingWay
	{
		get;
		set;
	}
	
	public Nullable<int> ContractTypeI3D
	{
		get;
		set;
	}
	
	public Nullable<int> State
	{
		get;
		set;
	}
	
	public Nullable<int> Kind
	{
		get;
		set;
	}
	
	public Nullable<double> Modifier
	{
		get;
		set;
	}
}
