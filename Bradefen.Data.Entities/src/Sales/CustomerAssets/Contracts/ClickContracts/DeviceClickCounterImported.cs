/*
 * Holds one counter value from an import, with customer, device and barcode details, a match flag
 * and an SNMP detail link.
 */
using System;
namespace Bradefen.Data.Entities.Sales.CustomerAssets.Contracts.ClickContracts;


[System.Serializable()]
public class DeviceClickCounterImported : BaseEntity
{
	public virtual int CounterValue
	{
		get;
		set;
	}
	
	public virtual string CounterType
	{
		get;
		set;
	}
	
	public virtual int CustomerI3D
	{
		get;
		set;
	}
	
	public virtual Nullable<int> AddressI3D
	{
		get;
		set;
	}
	
	public virtual string DeviceName
	{
		get;
		set;
	}
	
	public virtual string Manufacturer
	{
		get;
		set;
	}
	
	public virtual string Barcode
	{
		get;
		set;
	}
	
	public virtual DateTime ScanDate
	{
		get;
		set;
	}
	
	public virtual DateTime CreatedDate
	{
		get;
		set;
	}
	
	public virtual int CreatedByI3D
	{
		get;
		set;
	}
	
	public virtual bool IsMatched
	{
		get;
		set;
	}
	
	public virtual int SNMPDetailI3D
	{
		get;
		set;
	}
	
	/// <summary>
	/// Computed on each read. A null, empty or whitespace Barcode yields DeviceName alone.
	/// Otherwise DeviceName "P1" and Barcode "123" give "P1 (Seriennummer: '123')", and a null
	/// DeviceName becomes empty in the concatenation.
	/// </summary>
	public virtual string DisplayText
	{
		get
		{
			if (string.IsNullOrWhiteSpace(Barcode))
			{
				return DeviceName;
			}
			return DeviceName + " (Seriennummer: '" + Barcode + "')";
		}
	}
}
