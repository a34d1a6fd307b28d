/*
 * Stores one counter history row for automatic billing, with the start-value flag held as an int
 * and also offered as a bool.
 */
using System;
namespace Bradefen.Data.Entities.Sales.CustomerAssets.AutomaticFactura;


public class AutomaticFacturaCounterHistory : BaseEntity
{
	public Nullable<int> ContractNumber
	{
		get;
		set;
	}
	
	public string CounterName
	{
		get;
		set;
	}
	
	public int MasterDataListI3D
	{
		get;
		set;
	}
	
	public DateTime NewValueDate
	{
		get;
		set;
	}
	
	public DateTime ChangedAt
	{
		get;
		set;
	}
	
	public int NewValue
	{
		get;
		set;
	}
	
	public int IsStartValueInt
	{
		get;
		set;
	}
	
	/// <summary>
	/// Wraps IsStartValueInt: only 1 reads as true, so a stored 2 or -1 reads false, and setting
	/// writes back exactly 1 or 0.
	/// </summary>
	public bool IsStartValue
	{
		get
		{
			return IsStartValueInt == 1;
		}
		set
		{
			IsStartValueInt = value ? 1 : 0;
		}
	}
	
	public Nullable<int> InvoiceNumber
	{
		get;
		set;
	}
	
	public string ChangedFrom
	{
		get;
		set;
	}
	
	public string Reason
	{
		get;
		set;
	}
	
	public string Barcode
	{
		get;
		set;
	}
	
	public int CounterTypeI3D
	{
		get;
		set;
	}
	
	public int Balanced
	{
		get;
		set;
	}
}
