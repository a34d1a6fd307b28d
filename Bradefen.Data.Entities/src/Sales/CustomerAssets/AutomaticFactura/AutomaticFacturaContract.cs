/*
 * Holds one automatically billed contract as settable properties on BaseEntity, and exposes them
 * as an IContractHead so contract-head code can read it. It has no logic: intervals, deadlines,
 * dates and kinds are stored as given, and the code that fills and reads it keeps them consistent.
 */
using System;
using Bradefen.Interfaces.Sales.BillingCenter.Contracts;
namespace Bradefen.Data.Entities.Sales.CustomerAssets.AutomaticFactura;


public class AutomaticFacturaContract : BaseEntity, IContractHead
{
	public int Number
	{
		get;
		set;
	}
	
	public string Name
	{
		get;
		set;
	}
	
	public int CustomerI3D
	{
		get;
		set;
	}
	
	public BillingKinds BillingKind
	{
		get;
		set;
	}
	
	/// <summary>
	/// Nullable, so a contract can have no interval kind at all, and readers must handle null
	/// separately from every enum value.
	/// </summary>
	public Nullable<BillingIntervalKinds> BillingIntervalKind
	{
		get;
		set;
	}
	
	public int BillingIntervalDuration
	{
		get;
		set;
	}
	
	public bool AutomatedProlongation
	{
		get;
		set;
	}
	
	public bool IsNormalize
	{
		get;
		set;
	}
	
	public int CollectInvoice
	{
		get;
		set;
	}
	
	public bool IsFullNormalizeAmount
	{
		get;
		set;
	}
	
	public Nullable<DateTime> ContractEnd
	{
		get;
		set;
	}
	
	public Nullable<DateTime> ContractTermination
	{
		get;
		set;
	}
	
	public Nullable<DateTime> LastPaidDate
	{
		get;
		set;
	}
	
	public Nullable<DateTime> FirstPaidDate
	{
		get;
		set;
	}
	
	/// <summary>
	/// Unlike the nullable dates above, InvoiceFrom, InvoiceTo and BuildingTo are plain DateTime,
	/// so an unset one reads as DateTime.MinValue, not null.
	/// </summary>
	public DateTime InvoiceFrom
	{
		get;
		set;
	}
	
	public DateTime InvoiceTo
	{
		get;
		set;
	}
	
	public DateTime BuildingTo
	{
		get;
		set;
	}
	
	public ContractExtraKind ExtraKind
	{
		get;
		set;
	}
	
	public int ContractKind
	{
		get;
		set;
	}
	
	public double InvoiceIntervalCount
	{
		get;
		set;
	}
	
	public decimal CounterIntervalCount
	{
		get;
		set;
	}
	
	public int Prolongation
	{
		get;
		set;
	}
	
	/// <summary>
	/// Termination deadlines are kept as two plain-int pairs, Kind1 with Duration1 and Kind2 with
	/// Duration2.
	/// </summary>
	public int TerminationDeadlineKind1
	{
		get;
		set;
	}
	
	public int TerminationDeadlineKind2
	{
		get;
		set;
	}
	
	public int TerminationDeadlineDuration1
	{
		get;
		set;
	}
	
	public int TerminationDeadlineDuration2
	{
		get;
		set;
	}
	
	public ContractCalculationKind CalculationKind
	{
		get;
		set;
	}
	
	public ContractNeedCalcKind CalcNeedKind
	{
		get;
		set;
	}
	
	public Nullable<int> ContingentBillingContractI3D
	{
		get;
		set;
	}
}
