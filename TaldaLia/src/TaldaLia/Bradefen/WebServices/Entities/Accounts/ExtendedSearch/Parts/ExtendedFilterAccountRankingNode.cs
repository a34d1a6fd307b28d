/*
 * Restricts accounts to those whose net turnover, over an optional date range, lies within
 * optional amount bounds, and can keep only the top N by turnover. It writes an IN subquery that
 * left-joins per-account invoice sums and credit voucher sums onto all accounts. Every date and
 * amount is registered as a parameter on the shared ExtendedFilterQuery.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.QueryHelpers;

namespace TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.Parts
{
	/// <summary>
	/// Class representing an account ranking extended filter node.
	/// </summary>
	[DataContract]
	public class ExtendedFilterAccountRankingNode : ExtendedFilterIntegerListNode
	{
		/// <summary>
		/// Never set, so it stays null; this node writes its whole condition in BuildWhereClause
		/// and does not read it.
		/// </summary>
		[IgnoreDataMember]
		internal override string ColumnName { get; }

		[DataMember]
		public DateTime? DateFrom { get; set; }

		[DataMember]
		public DateTime? DateTo { get; set; }

		[DataMember]
		public int TopLimit { get; set; }

		[DataMember]
		public decimal? AmountFrom { get; set; }

		[DataMember]
		public decimal? AmountTo { get; set; }

		public override string BuildWhereClause(ExtendedFilterQuery queryInfo)
		{
			// A null or empty Values list yields an empty string, so no ranking condition is added
			// at all.
			if (Values == null || !Values.Any())
			{
				return "";
			}

			var sb = new StringBuilder();
			sb.AppendLine(QueryHelpers.ExtendedFilterJoinClauseHelper.AccountAlias + ".I3D IN (");

			var topClause = "";
			if (TopLimit > 0)
			{
				topClause = "TOP " + TopLimit;
			}

			// If Values contains 1, the customer invoice and credit voucher views are used; any
			// other non-empty set uses the supplier views.
			var isInvoiceSearch = Values.Contains(1);

			sb.AppendLine(
				"SELECT " + topClause + " innerAcc.I3D"
				+ "\r\nFROM dbo.Accounts innerAcc"
				+ "\r\nLEFT OUTER JOIN (");

			if (isInvoiceSearch)
			{
				sb.AppendLine(
					"SELECT atta.AccountI3D, SUM(head.NetPriceComplete) AS NetAmount"
					+ "\r\nFROM dbo.cvw_InvoiceHead head"
					+ "\r\nINNER JOIN dbo.AccountCustomers accCust ON accCust.Number = head.CustomerI3D"
					+ "\r\nINNER JOIN dbo.AccountTypeToAccounts atta ON atta.AccountCustomerI3D = accCust.I3D"
					+ "\r\nWHERE 1=1");
			}
			else
			{
				sb.AppendLine(
					"SELECT atta.AccountI3D, SUM(head.NetPriceComplete + head.FreightNetPriceComplete + head.InsuranceNetPriceComplete) AS NetAmount"
					+ "\r\nFROM dbo.cvw_SupplierInvoiceHead head"
					+ "\r\nINNER JOIN dbo.AccountSuppliers accSup ON accSup.Number = head.AddressI3D"
					+ "\r\nINNER JOIN dbo.AccountTypeToAccounts atta ON atta.AccountSupplierI3D = accSup.I3D"
					+ "\r\nWHERE 1=1");
			}

			// The WHERE 1=1 written above lets each optional condition begin with AND.
			if (DateFrom.HasValue)
			{
				sb.AppendLine("AND head.Date >= " + queryInfo.ConvertToParam(DateFrom.Value));
			}

			if (DateTo.HasValue)
			{
				// Adding one day and comparing with '<' keeps the whole DateTo day: a DateTo of
				// day D becomes head.Date < D+1.
				sb.AppendLine("AND head.Date < " + queryInfo.ConvertToParam(DateTo.Value.AddDays(1)));
			}

			sb.AppendLine("GROUP BY atta.AccountI3D) AS invoiceData ON invoiceData.AccountI3D = innerAcc.I3D");

			if (isInvoiceSearch)
			{
				sb.AppendLine(
					"LEFT OUTER JOIN ("
					+ "\r\nSELECT atta.AccountI3D, SUM(head.NetPriceComplete) AS NetAmount"
					+ "\r\nFROM dbo.cvw_CreditVoucherHead head"
					+ "\r\nINNER JOIN dbo.AccountCustomers accCust ON accCust.Number = head.CustomerI3D"
					+ "\r\nINNER JOIN dbo.AccountTypeToAccounts atta ON atta.AccountCustomerI3D = accCust.I3D"
					+ "\r\nWHERE 1=1");
			}
			else
			{
				sb.AppendLine(
					"LEFT OUTER JOIN ("
					+ "\r\nSELECT atta.AccountI3D, SUM(head.NetPrice) AS NetAmount"
					+ "\r\nFROM dbo.cvw_SupplierCreditVoucherHead head"
					+ "\r\nINNER JOIN dbo.AccountSuppliers accSup ON accSup.Number = head.AddressI3D"
					+ "\r\nINNER JOIN dbo.AccountTypeToAccounts atta ON atta.AccountSupplierI3D = accSup.I3D"
					+ "\r\nWHERE 1=1");
			}

			// The same date bounds are repeated for the credit voucher subquery, and each
			// ConvertToParam call registers a further parameter.
			if (DateFrom.HasValue)
			{
				sb.AppendLine("AND head.Date >= " + queryInfo.ConvertToParam(DateFrom.Value));
			}

			if (DateTo.HasValue)
			{
				sb.AppendLine("AND head.Date < " + queryInfo.ConvertToParam(DateTo.Value.AddDays(1)));
			}

			sb.AppendLine("GROUP BY atta.AccountI3D) AS creditVoucherData ON creditVoucherData.AccountI3D = innerAcc.I3D WHERE 1=1");

			if (AmountFrom.HasValue)
			{
				// ISNULL counts an account without invoices or credit vouchers as 0, so an
				// AmountFrom of 0 still includes it.
				sb.AppendLine("AND ISNULL(invoiceData.NetAmount,0) + ISNULL(creditVoucherData.NetAmount,0) >= " + queryInfo.ConvertToParam(AmountFrom.Value));
			}

			if (AmountTo.HasValue)
			{
				sb.AppendLine("AND ISNULL(invoiceData.NetAmount,0) + ISNULL(creditVoucherData.NetAmount,0) <= " + queryInfo.ConvertToParam(AmountTo.Value));
			}

			// SQL Server accepts ORDER BY in a subquery only together with TOP, so this uses the
			// same condition as the TOP clause.
			if (TopLimit > 0)
			{
				sb.AppendLine("ORDER BY ISNULL(invoiceData.NetAmount,0) + ISNULL(creditVoucherData.NetAmount,0) DESC");
			}

			sb.AppendLine(")");

			return sb.ToString();
		}
	}
}
