/*
 * A lookup row with a nullable ItemIndex and Status and a Text, shaped like ContractPricingWay.
 */
using System;
namespace Bradefen.Data.Entities.Sales.CustomerAssets.Contracts.Settings;


public class ContractPricingType : BaseEntity
{
	public Nullable<int> ItemIndex
	{
		get;
		set;
	}
	
	public Nullable<int> Status
	{
		get;
		set;
	}
	
	public string Text
	{
		get;
		set;
	}
}
