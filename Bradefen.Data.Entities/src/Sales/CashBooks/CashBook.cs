/*
 * One cash book entry: transaction date and text, and debit, credit and amount as nullable
 * doubles. It also holds quantity, sequence number, tax key, real and counter accounts as strings,
 * and employee, branch, invoice and RW fields. Nearly every member is nullable, so callers must
 * treat null as absent rather than as zero.
 */
using Bradefen.Interfaces;
using System;

namespace Bradefen.Data.Entities.Sales.CashBooks
{
	public class CashBook : BaseEntity
	{
		public virtual int? AssetConditionI3D
		{
			get;
			set;
		}

		public virtual int? EmployeeI3D
		{
			get;
			set;
		}

		public virtual int? InvoiceI3D
		{
			get;
			set;
		}

		public virtual DateTime? TransactionDate
		{
			get;
			set;
		}

		public virtual DateTime? ClosedDate
		{
			get;
			set;
		}

		public virtual string TransactionText
		{
			get;
			set;
		}

		public virtual double? Debit
		{
			get;
			set;
		}

		public virtual double? Credit
		{
			get;
			set;
		}

		public virtual int? Quantity
		{
			get;
			set;
		}

		public virtual int? SequenceNumber
		{
			get;
			set;
		}

		public virtual int? RecordType
		{
			get;
			set;
		}

		public virtual double? Amount
		{
			get;
			set;
		}

		/// <summary>
		/// ReadOnly is the only value-type member that is not nullable, and it defaults to false.
		/// </summary>
		public virtual bool ReadOnly
		{
			get;
			set;
		}

		public virtual string TaxKey
		{
			get;
			set;
		}

		public virtual string RealAccount
		{
			get;
			set;
		}

		/// <summary>
		/// RWTransfer, RWEmployeeI3D and RWDate are set independently, and nothing here keeps them
		/// consistent.
		/// </summary>
		public virtual int? RWTransfer
		{
			get;
			set;
		}

		public virtual int? RWEmployeeI3D
		{
			get;
			set;
		}

		public virtual int? BranchI3D
		{
			get;
			set;
		}

		public virtual int? AssetKind
		{
			get;
			set;
		}

		public virtual int? CashbookType
		{
			get;
			set;
		}

		public virtual DateTime? RWDate
		{
			get;
			set;
		}

		public virtual string CreatedVersion
		{
			get;
			set;
		}

		public virtual string CounterAccount
		{
			get;
			set;
		}

		public virtual string RecordField
		{
			get;
			set;
		}
	}
}
