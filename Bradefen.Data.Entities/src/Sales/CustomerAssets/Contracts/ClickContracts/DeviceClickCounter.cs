/*
 * Stores one click counter of a device with its value at creation and its current value, linked by
 * I3D to a device header, counter kind, article and barcode.
 */
using System;
namespace Bradefen.Data.Entities.Sales.CustomerAssets.Contracts.ClickContracts;


[System.Serializable()]
public class DeviceClickCounter : BaseEntity
{
	public virtual int DeviceHeaderI3D
	{
		get;
		set;
	}
	
	public virtual int CounterAtCreation
	{
		get;
		set;
	}
	
	public virtual int CurrentCounter
	{
		get;
		set;
	}
	
	public virtual int CounterKindI3D
	{
		get;
		set;
	}
	
	public virtual string Description
	{
		get;
		set;
	}
	
	public virtual int ArticleI3D
	{
		get;
		set;
	}
	
	public virtual int BarcodeI3D
	{
		get;
		set;
	}
	
	public virtual int State
	{
		get;
		set;
	}
}
