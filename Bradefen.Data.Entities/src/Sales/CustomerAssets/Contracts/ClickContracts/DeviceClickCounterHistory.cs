/*
 * Records one change of a device click counter: the old and new state, when it changed and who
 * edited it, and links to contract, invoice position, helpdesk entry, barcode and import file.
 */
using System;
namespace Bradefen.Data.Entities.Sales.CustomerAssets.Contracts.ClickContracts;


[System.Serializable()]
public class DeviceClickCounterHistory : BaseEntity
{
	public virtual int DeviceClickCounterI3D
	{
		get;
		set;
	}
	
	public virtual DateTime ChangedAt
	{
		get;
		set;
	}
	
	public virtual int EditedBy
	{
		get;
		set;
	}
	
	public virtual string Reason
	{
		get;
		set;
	}
	
	public virtual int OldState
	{
		get;
		set;
	}
	
	public virtual int Newstate
	{
		get;
		set;
	}
	
	public virtual DateTime NewStateDate
	{
		get;
		set;
	}
	
	public virtual int Balanced
	{
		get;
		set;
	}
	
	public virtual int ContractHeaderI3D
	{
		get;
		set;
	}
	
	/// <summary>
	/// Nullable, so a history row can exist with no invoice position linked.
	/// </summary>
	public virtual Nullable<int> InvoicePositionI3D
	{
		get;
		set;
	}
	
	/// <summary>
	/// IsStartValue here is a raw int with no bool wrapper, unlike AutomaticFacturaCounterHistory,
	/// so callers compare the number themselves.
	/// </summary>
	public virtual int IsStartValue
	{
		get;
		set;
	}
	
	public virtual int ForecastValue
	{
		get;
		set;
	}
	
	public virtual int State
	{
		get;
		set;
	}
	
	public virtual int HelpdeskI3D
	{
		get;
		set;
	}
	
	public virtual int BarcodeI3D
	{
		get;
		set;
	}
	
	public virtual bool IsAutomaticallyImported
	{
		get;
		set;
	}
	
	public virtual string FileName
	{
		get;
		set;
	}
	
	public virtual int ImportID
	{
		get;
		set;
	}
}
