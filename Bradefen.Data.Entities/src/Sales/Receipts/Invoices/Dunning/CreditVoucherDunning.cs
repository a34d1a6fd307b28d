/*
 * Holds one credit voucher record for the dunning area: number, customer, address and contact,
 * branch, advisers, state, date, two gross totals with a currency string and factor, and linked
 * invoice keys and numbers. It performs no calculation.
 */
using Bradefen.Data.Entities.CustomerArea;
using Bradefen.Interfaces;
using Bradefen.Interfaces.Sales.Receipts;
using Bradefen.Interfaces.Sales.Receipts.Invoices.Dunning;
using System;
using System.Collections.Generic;

namespace Bradefen.Data.Entities.Sales.Receipts.Invoices.Dunning;

public class CreditVoucherDunning : BaseEntity
{
	public virtual int Number { get; set; }

	public virtual int CustomerI3D {get; set;}

	public virtual string CustomerName {get; set;}

	public virtual Address Address {get; set;}

	public virtual ContactPerson ContactPerson {get; set;}

	public virtual int BranchI3D {get; set;}

	public virtual int PaymentConditionI3D {get; set;}

	public virtual int? EditorI3D {get; set;}

	public virtual int? Adviser1I3D {get; set;}

	public virtual int? Adviser2I3D {get; set;}

	public virtual int? Adviser3I3D {get; set;}

	public virtual int? Adviser4I3D {get; set;}

	public virtual ReceiptState State { get; set; }

	public virtual DateTime Date { get; set; }

	public virtual decimal GrossPriceComplete { get; set; }

	public virtual decimal GrossPriceFCComplete { get; set; }

	public virtual string CurrencyString { get; set; }

	public virtual decimal CurrencyFactor { get; set; }

	public virtual string AdditionalText { get; set; }

	/// <summary>
	/// Not created here, so both lists are null until assigned. Nothing ties an index in
	/// InvoiceI3Ds to the same index in InvoiceNumbers.
	/// </summary>
	public virtual List<int> InvoiceI3Ds { get; set; }

	public virtual List<int> InvoiceNumbers { get; set; }
}
