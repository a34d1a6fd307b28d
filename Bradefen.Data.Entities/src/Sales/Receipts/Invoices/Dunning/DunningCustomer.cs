/*
 * Gathers a customer's dunning data: contact details, send type, three day thresholds, the
 * invoices and credit vouchers involved, and stop settings. Counts are stored apart from the
 * lists, so InvoiceCount need not equal Invoices.Count, nor CreditVoucherCount equal
 * CreditVouchers.Count.
 */
using Bradefen.Data.Entities.CustomerArea;
using Bradefen.Interfaces;
using Bradefen.Interfaces.Sales.Receipts;
using Bradefen.Interfaces.Sales.Receipts.Invoices.Dunning;
using System;
using System.Collections.Generic;

namespace Bradefen.Data.Entities.Sales.Receipts.Invoices.Dunning;

public class DunningCustomer : BaseEntity
{
	public virtual string Name { get; set; }

	public virtual string Mail { get; set; }

	public virtual string Phone { get; set; }

	public virtual string WebSite { get; set; }

	public virtual ContactPerson Contact { get; set; }

	public virtual Address Address { get; set; }

	public virtual DunningSendType SendType { get; set; }

	public virtual bool UseDivergentInvoiceAddressAsDunningAddress { get; set; }

	public virtual int DunningLevel1AfterDays { get; set; }

	public virtual int DunningLevel2AfterDays { get; set; }

	public virtual int DunningLevel3AfterDays { get; set; }

	public virtual int InvoiceCount { get; set; }

	public virtual IList<InvoiceDunning> Invoices { get; set; }

	public virtual int CreditVoucherCount { get; set; }

	public virtual IList<CreditVoucherDunning> CreditVouchers { get; set; }
	
	/// <summary>
	/// DunningStop and DunningStopActive are separate flags, and DunningStopBegin and
	/// DunningStopEnd are optional. The class does not check any of them against the others.
	/// </summary>
	public virtual bool DunningStop { get; set; }

	public virtual bool DunningStopActive { get; set; }

	public virtual DateTime? DunningStopBegin { get; set; }

	public virtual DateTime? DunningStopEnd { get; set; }
	
	public virtual string DunningInfo { get; set; }
}
