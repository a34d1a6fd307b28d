/*
 * Holds one invoice for dunning: identity, customer and contact, advisers, a date and employee for
 * each of three dunning levels, stop settings, the current level, the next due date, and amounts
 * in two sets with currency data. Linked credit vouchers appear as key and number lists. The class
 * computes nothing, and nothing here derives an open amount from the gross, credit voucher and
 * paid figures.
 */
using Bradefen.Data.Entities.CustomerArea;
using Bradefen.Interfaces;
using Bradefen.Interfaces.Sales.Receipts;
using Bradefen.Interfaces.Sales.Receipts.Invoices.Dunning;
using System;
using System.Collections.Generic;

namespace Bradefen.Data.Entities.Sales.Receipts.Invoices.Dunning;

public class InvoiceDunning : BaseEntity
{
	public virtual int Number { get; set; }

	public virtual DateTime Date { get; set; }

	public virtual DateTime? DueDate { get; set; }

	public virtual ReceiptState State { get; set; }

	public virtual int BranchI3D { get; set; }

	public virtual int PaymentConditionI3D { get; set; }

	public virtual string ReceiptUserState { get; set; }

	public virtual int CustomerI3D {get; set;}

	public virtual string CustomerName {get; set;}

	public virtual Address Address {get; set;}

	public virtual ContactPerson ContactPerson {get; set;}
	
	public virtual int? EditorI3D { get; set; }

	public virtual int? Adviser1I3D { get; set; }

	public virtual int? Adviser2I3D { get; set; }

	public virtual int? Adviser3I3D { get; set; }

	public virtual int? Adviser4I3D { get; set; }

	/// <summary>
	/// Each level has its own nullable date and employee pair; nothing enforces that level 2 is set
	/// only after level 1.
	/// </summary>
	public virtual DateTime? DunningLevel1Date { get; set; }

	public virtual int? DunningLevel1Employee { get; set; }

	public virtual DateTime? DunningLevel2Date { get; set; }

	public virtual int? DunningLevel2Employee { get; set; }

	public virtual DateTime? DunningLevel3Date { get; set; }

	public virtual int? DunningLevel3Employee { get; set; }
	
	public virtual bool DunningStop { get; set; }

	public virtual bool DunningStopActive { get; set; }

	public virtual DateTime? DunningStopBegin { get; set; }
	
	public virtual DateTime? DunningStopEnd { get; set; }

	/// <summary>
	/// Nullable, so null stays distinct from every DunningLevel value, including the enum's
	/// default.
	/// </summary>
	public virtual DunningLevel? DunningLevel { get; set; }
	
	public virtual string DunningInfo { get; set; }

	public virtual DateTime? NextDueDate { get; set; }

	/// <summary>
	/// A plain int beside the nullable NextDueDate, so it holds 0 when not set, which looks the
	/// same as a due date zero days away.
	/// </summary>
	public virtual int NextDueDateInDays { get; set; }

	public virtual decimal GrossPriceComplete { get; set; }
	
	public virtual decimal CreditVoucherGrossAmount { get; set; }

	public virtual decimal PayedGrossAmount { get; set; }

	public virtual decimal GrossPriceFCComplete { get; set; }

	public virtual decimal CreditVoucherFCGrossAmount { get; set; }

	public virtual decimal PayedFCGrossAmount { get; set; }

	public virtual string CurrencyString { get; set; }

	public virtual decimal CurrencyFactor { get; set; }

	public virtual string AdditionalText { get; set; }

	/// <summary>
	/// Not created here, so both lists are null until assigned.
	/// </summary>
	public virtual List<int> CreditVoucherI3Ds { get; set; }

	public virtual List<int> CreditVoucherNumbers { get; set; }
}
