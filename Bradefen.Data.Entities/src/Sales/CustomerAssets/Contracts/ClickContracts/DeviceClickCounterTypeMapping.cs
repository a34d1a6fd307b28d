/*
 * Links one device click counter to a counter type string and an SNMP detail I3D.
 */
using System;
namespace Bradefen.Data.Entities.Sales.CustomerAssets.Contracts.ClickContracts;


[System.Serializable()]
public class DeviceClickCounterTypeMapping : BaseEntity
{
	public virtual int DeviceClickCounterI3D
	{
		get;
		set;
	}
	
	public virtual string CounterType
	{
		get;
		set;
	}
	
	public virtual int SNMPDetailI3D
	{
		get;
		set;
	}
}
