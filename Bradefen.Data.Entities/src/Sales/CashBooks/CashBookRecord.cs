
/*
 * Describes a cash book record: description, real and contra accounts, currency, debit/credit
 * indicator, tax key, VAT id, status, branch, and payment and sales tax types.
 */
namespace Bradefen.Data.Entities.Sales.CashBooks
{
	public class CashBookRecord : BaseEntity
	{
		public virtual string Description
		{
			get;
			set;
		}

		public virtual string RealAccount
		{
			get;
			set;
		}

		public virtual string RealAccountDescription
		{
			get;
			set;
		}

		public virtual int? CountryCurrencyI3D
		{
			get;
			set;
		}

		public virtual int? DebitCredit
		{
			get;
			set;
		}

		public virtual string TaxKey
		{
			get;
			set;
		}

		public virtual int? VatI3D
		{
			get;
			set;
		}

		public virtual int? Status
		{
			get;
			set;
		}

		/// <summary>
		/// FlagCashInvoice and the two EqualTo members are nullable ints, not bools. Null, zero and
		/// other values are all possible, so callers must decide how to read each one.
		/// </summary>
		public virtual int? FlagCashInvoice
		{
			get;
			set;
		}

		public virtual int? BranchI3D
		{
			get;
			set;
		}

		public virtual int? RealAccountEqualToCustomerNumber
		{
			get;
			set;
		}

		public virtual int? PaymentType
		{
			get;
			set;
		}

		public virtual string ContraAccount
		{
			get;
			set;
		}

		public virtual int? SalesTaxType
		{
			get;
			set;
		}

		public virtual int? ContraAccountEqualToCashAccount
		{
			get;
			set;
		}
	}
}
