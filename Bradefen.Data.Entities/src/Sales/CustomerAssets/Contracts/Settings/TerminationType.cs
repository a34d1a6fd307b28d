/*
 * Stores a termination type with a name, a description and a nullable state.
 */
using System;
namespace Bradefen.Data.Entities.Sales.CustomerAssets.Contracts.Settings;


public class TerminationType : BaseEntity
{
	public string Description
	{
		get;
		set;
	}
	
	public Nullable<int> State
	{
		get;
		set;
	}
	
	public string Name
	{
		get;
		set;
	}
}
