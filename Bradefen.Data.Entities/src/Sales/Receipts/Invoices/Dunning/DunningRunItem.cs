/*
 * Records one invoice entry under a dunning run number: customer, invoice, date, editor, send
 * type, old and new dunning level, state, and an optional deletion date and employee.
 */
using Bradefen.Data.Entities.CustomerArea;
using Bradefen.Interfaces.Sales.Receipts.Invoices.Dunning;
using System;

namespace Bradefen.Data.Entities.Sales.Receipts.Invoices.Dunning;

public class DunningRunItem : BaseEntity
{
	public virtual CustomerCompact Customer { get; set; }
	
	public virtual int DunningRunNumber { get; set; }
	
	public virtual InvoiceDunning InvoiceDunning { get; set; }
	
	public virtual DateTime Date { get; set; }
	
	public virtual int EditorI3D { get; set; }
	
	public virtual DunningSendType DunningSendType { get; set; }
	
	/// <summary>
	/// Both levels are non-nullable here, unlike InvoiceDunning.DunningLevel, so an unset level
	/// holds the enum's default value.
	/// </summary>
	public virtual DunningLevel OldDunningLevel { get; set; }
	
	public virtual DunningLevel NewDunningLevel { get; set; }

	public virtual DunningRunState State { get; set; }
	
	public virtual DateTime? DeletedDate { get; set; }
	
	public virtual int? DeletedByEmployeeI3D { get; set; }
}
