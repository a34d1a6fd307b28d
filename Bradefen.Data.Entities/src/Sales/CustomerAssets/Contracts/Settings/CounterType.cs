/*
 * Stores a counter type with an optional article I3D, a nullable state, a text and a reference
 * description.
 */
using System;
namespace Bradefen.Data.Entities.Sales.CustomerAssets.Contracts.Settings;


public class CounterType : BaseEntity
{
	public Nullable<int> ArticleI3D
	{
		get;
		set;
	}
	
	public Nullable<int> State
	{
		get;
		set;
	}
	
	public string Text
	{
		get;
		set;
	}
	
	public string RefDescription
	{
		get;
		set;
	}
}
