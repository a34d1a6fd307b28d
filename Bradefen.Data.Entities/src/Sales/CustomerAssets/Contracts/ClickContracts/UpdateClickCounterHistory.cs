/*
 * A plain carrier, not a BaseEntity, holding an I3D, two int values and a date for one click
 * counter history row.
 */
using System;
namespace Bradefen.Data.Entities.Sales.CustomerAssets.Contracts.ClickContracts;


public class UpdateClickCounterHistory
{
	public int I3D
	{
		get;
		set;
	}
	
	public int Abgerechnet
	{
		get;
		set;
	}
	
	public int RechPosI3D
	{
		get;
		set;
	}
	
	public DateTime NeuerStandDatum
	{
		get;
		set;
	}
}
