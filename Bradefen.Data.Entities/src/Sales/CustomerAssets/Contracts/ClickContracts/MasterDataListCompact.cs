/*
 * A compact, serializable view of one master data list entry, with its number, caption, barcode,
 * customer, contact, place and optional contract.
 */
using System;
namespace Bradefen.Data.Entities.Sales.CustomerAssets.Contracts.ClickContracts;


[System.Serializable()]
public class MasterDataListCompact : BaseEntity
{
	/// <summary>
	/// IsActive is an int, not a bool, so callers decide which values count as active.
	/// </summary>
	public virtual int IsActive
	{
		get;
		set;
	}
	
	public virtual int Number
	{
		get;
		set;
	}
	
	public virtual string Caption
	{
		get;
		set;
	}
	
	public virtual Nullable<DateTime> Date
	{
		get;
		set;
	}
	
	public virtual string Barcode
	{
		get;
		set;
	}
	
	public virtual string Code
	{
		get;
		set;
	}
	
	public virtual int SerialNumberI3D
	{
		get;
		set;
	}
	
	/// <summary>
	/// Each I3D here sits beside its text, as with Customer and ContactPerson, and nothing keeps
	/// the pair in step.
	/// </summary>
	public virtual int CustomerI3D
	{
		get;
		set;
	}
	
	public virtual string Customer
	{
		get;
		set;
	}
	
	public virtual int ContactPersonI3D
	{
		get;
		set;
	}
	
	public virtual string ContactPerson
	{
		get;
		set;
	}
	
	public virtual string Place
	{
		get;
		set;
	}
	
	public virtual int DocDirI3D
	{
		get;
		set;
	}
	
	public virtual string FreeInventoryNumber
	{
		get;
		set;
	}
	
	public virtual Nullable<int> ContractI3D
	{
		get;
		set;
	}
	
	public virtual bool IsMsp
	{
		get;
		set;
	}
}
