/*
 * Supplies the fixed SQL table aliases that the extended account search shares between filter
 * nodes and the query, and builds SQL fragments from them. Nodes put these aliases into their
 * column names. GetJoins turns the join kinds that nodes request into LEFT OUTER JOIN derived
 * tables bound to those same aliases. The receipt helpers map a receipt kind to its alias, article
 * alias, table name and account condition. A node's column alias and the join that defines it must
 * agree, so an alias is kept in one place here and both sides read it from there.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Bradefen.Interfaces;

namespace TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.QueryHelpers
{
	/// <summary>
	/// Class providing info for extended filter query operations.
	/// </summary>
	public class ExtendedFilterJoinClauseHelper
	{
		#region Fields

		#region Account

		/// <summary>
		/// These are account-side aliases. GetJoins joins onto [acc], [cust] and [aac], so the
		/// outer query must define them under exactly these names.
		/// </summary>
		public static string AccountAlias => "[acc]";
		public static string AccountCustomerAlias => "[cust]";
		/// <summary>
		/// GetJoins does not use [sup]; GetReceiptHeadAccountCondition links supplier receipts to
		/// it.
		/// </summary>
		public static string AccountSupplierAlias => "[sup]";
		public static string AccountAddressAlias => "[aa]";
		public static string AccountAddressContactAlias => "[aac]";
		public static string AccountTypeToAccountAlias => "[atta]";

		#endregion

		#region Receipts

		/// <summary>
		/// Square brackets make each alias a quoted SQL Server identifier, which names such as
		/// [order] need because ORDER is a reserved word.
		/// </summary>
		public static string OfferAlias => "[offer]";
		public static string OfferItemAlias => "[offerItem]";
		public static string OfferItemArticleAlias => "[offerItemArticle]";

		public static string OrderAlias => "[order]";
		public static string OrderItemAlias => "[orderItem]";
		public static string OrderItemArticleAlias => "[orderItemArticle]";

		public static string DeliveryListAlias => "[deliveryList]";
		public static string DeliveryListItemAlias => "[deliveryListItem]";
		public static string DeliveryListItemArticleAlias => "[deliveryListItemArticle]";

		public static string PickupListAlias => "[pickupList]";
		public static string PickupListItemAlias => "[pickupListItem]";
		public static string PickupListItemArticleAlias => "[pickupListItemArticle]";

		public static string InvoiceAlias => "[invoice]";
		public static string InvoiceItemAlias => "[invoiceItem]";
		public static string InvoiceItemArticleAlias => "[invoiceItemArticle]";

		public static string CreditVoucherAlias => "[creditVoucher]";
		public static string CreditVoucherItemAlias => "[creditVoucherItem]";
		public static string CreditVoucherItemArticleAlias => "[creditVoucherItemArticle]";

		public static string ContractAlias => "[contract]";
		public static string ContractItemAlias => "[contractItem]";
		public static string ContractItemArticleAlias => "[contractItemArticle]";

		#endregion

		#region Misc Joins

		/// <summary>
		/// Aliases of the derived tables that GetJoins builds; node column names such as
		/// [businessLine].BusinessLineI3Ds resolve only when the matching join is present.
		/// </summary>
		public static string ContractCompactAlias => "[contractCompact]";
		public static string BusinessLineAlias => "[businessLine]";
		public static string ProductAlias => "[product]";
		public static string InterestAlias => "[interest]";
		public static string ApplicationAlias => "[application]";
		public static string ContactActivityAlias => "[contactActivity]";
		public static string CustomerProductMatrixAlias => "[customerProductMaterix]";

		#endregion

		#endregion

		#region Methods

		/// <summary>
		/// Gets a combined join statement.
		/// </summary>
		/// <param name="joins">All joins that should be combined.</param>
		/// <returns>Retrieves a string representing all joins concated as SQLServer joins.</returns>
		internal string GetJoins(List<ExtendedFilterJoin> joins)
		{
			var sb = new StringBuilder();
			// Distinct drops repeated join kinds, since several nodes may request the same join
			// and SQL Server rejects a repeated alias in one FROM clause.
			foreach (var join in joins.Distinct())
			{
				switch (join)
				{
					// Builds one string per customer number from the distinct kinds of contracts
					// with State 1. The FOR XML PATH('') subquery concatenates '#id#;' pieces,
					// e.g. '#2#;#5#;'. The appended ';' turns this into '#2#;#5#;;', and REPLACE
					// removes ';;', leaving '#2#;#5#'; a single id ends as '#2#'.
					case ExtendedFilterJoin.ContractCompact:
						// This is joined on [cust].Number, so the surrounding query must contain
						// [cust]; customers without such contracts get NULL through the left join.
						sb.AppendLine("LEFT OUTER JOIN (SELECT contr.CustomerI3D,"
						              + "\r\n\tREPLACE((SELECT '#' + CAST(t.ContractKindI3D AS varchar) + '#;' FROM dbo.Contracts t WHERE t.CustomerI3D = contr.CustomerI3D AND ISNULL(t.ContractKindI3D,0) > 0 AND t.State = 1 GROUP BY t.ContractKindI3D for xml path ('')) +';',';;','') AS ContractKindI3Ds"
						              + "\r\nFROM dbo.Contracts contr"
						              + "\r\nWHERE contr.State = 1"
						              + "\r\nAND contr.ContractKindI3D IS NOT NULL"
						              + "\r\nGROUP BY contr.CustomerI3D) " + ContractCompactAlias + " ON " + ContractCompactAlias + ".CustomerI3D = " + AccountCustomerAlias + ".Number");
						break;

					// Follows the same list pattern per account over AccountBusinessLine and skips
					// ids that are null or not above 0; accounts with no rows get NULL in
					// BusinessLineI3Ds.
					case ExtendedFilterJoin.BusinessLine:
						// Grouping by AccountI3D leaves one derived row per account, so the left
						// join does not multiply account rows.
						sb.AppendLine("LEFT OUTER JOIN (SELECT tbl.AccountI3D,"
						              + "\r\n\tREPLACE((SELECT '#' + CAST(t.BusinessLineI3D AS varchar) + '#;' FROM dbo.AccountBusinessLine t WHERE t.AccountI3D = tbl.AccountI3D AND ISNULL(t.BusinessLineI3D,0) > 0 GROUP BY t.BusinessLineI3D for xml path ('')) +';',';;','') AS BusinessLineI3Ds"
						              + "\r\nFROM dbo.AccountBusinessLine tbl"
						              + "\r\nGROUP BY tbl.AccountI3D) " + BusinessLineAlias + " ON " + BusinessLineAlias + ".AccountI3D = " + AccountAlias + ".I3D");
						break;

					// Per-account product id list over AccountProduct, built the same way and
					// bound to [acc].I3D.
					case ExtendedFilterJoin.Product:
						sb.AppendLine("LEFT OUTER JOIN (SELECT tbl.AccountI3D,"
						              + "\r\n\tREPLACE((SELECT '#' + CAST(t.ProductI3D AS varchar) + '#;' FROM dbo.AccountProduct t WHERE t.AccountI3D = tbl.AccountI3D AND ISNULL(t.ProductI3D,0) > 0 GROUP BY t.ProductI3D for xml path ('')) +';',';;','') AS ProductI3Ds"
						              + "\r\nFROM dbo.AccountProduct tbl"
						              + "\r\nGROUP BY tbl.AccountI3D) " + ProductAlias + " ON " + ProductAlias + ".AccountI3D = " + AccountAlias + ".I3D");
						break;

					// Per-account interest id list over AccountInterest, built the same way and
					// bound to [acc].I3D.
					case ExtendedFilterJoin.Interest:
						sb.AppendLine("LEFT OUTER JOIN (SELECT tbl.AccountI3D,"
						              + "\r\n\tREPLACE((SELECT '#' + CAST(t.InterestI3D AS varchar) + '#;' FROM dbo.AccountInterest t WHERE t.AccountI3D = tbl.AccountI3D AND ISNULL(t.InterestI3D,0) > 0 GROUP BY t.InterestI3D for xml path ('')) +';',';;','') AS InterestI3Ds"
						              + "\r\nFROM dbo.AccountInterest tbl"
						              + "\r\nGROUP BY tbl.AccountI3D) " + InterestAlias + " ON " + InterestAlias + ".AccountI3D = " + AccountAlias + ".I3D");
						break;

					// Per-contact list of AktivitaetI3D values from PersonenAktivitaet, linked
					// through the OldReferenceI3D of the [aac] contact rather than an account
					// column.
					case ExtendedFilterJoin.ContactActivity:
						sb.AppendLine("LEFT OUTER JOIN (SELECT tbl.AnsprechI3D,"
						              + "\r\n\tREPLACE((SELECT '#' + CAST(t.AktivitaetI3D AS varchar) + '#;' FROM dbo.PersonenAktivitaet t WHERE t.AnsprechI3D = tbl.AnsprechI3D AND ISNULL(t.AktivitaetI3D,0) > 0 GROUP BY t.AktivitaetI3D for xml path ('')) +';',';;','') AS AktivitaetI3Ds"
						              + "\r\nFROM dbo.PersonenAktivitaet tbl"
						              + "\r\nGROUP BY tbl.AnsprechI3D) " + ContactActivityAlias + " ON " + ContactActivityAlias + ".AnsprechI3D = " + AccountAddressContactAlias + ".OldReferenceI3D");
						break;

					// For each customer number, pairs each product with its rating as
					// '#product_rating#', e.g. '#3_2#;#4_1#'; ratings that are null or not above 0
					// are left out.
					case ExtendedFilterJoin.CustomerProductMatrix:
						// Grouping by product and rating keeps each distinct pair once in the
						// list.
						sb.AppendLine("LEFT OUTER JOIN (SELECT tbl.CustomerNumber,"
						              + "\r\n\tREPLACE((SELECT '#' + CAST(t.CustomerProductMatrixProductI3D AS varchar) + '_' + CAST(t.CustomerProductMatrixRatingValue AS varchar) + '#;' FROM dbo.CustomerProductMatrixRating t WHERE t.CustomerNumber = tbl.CustomerNumber AND ISNULL(t.CustomerProductMatrixRatingValue,0) > 0 GROUP BY t.CustomerProductMatrixProductI3D, t.CustomerProductMatrixRatingValue for xml path ('')) +';',';;','') AS ProductMatrix"
						              + "\r\nFROM dbo.CustomerProductMatrixRating tbl"
						              + "\r\nGROUP BY tbl.CustomerNumber) " + CustomerProductMatrixAlias + " ON " + CustomerProductMatrixAlias + ".CustomerNumber = " + AccountCustomerAlias + ".Number");
						break;

					// Any join kind without a case here throws, so a new ExtendedFilterJoin value
					// needs a matching case.
					default:
						throw new ArgumentOutOfRangeException();
				}
			}

			// An empty list gives an empty string, while a null list throws from Distinct.
			return sb.ToString();
		}

		/// <summary>
		/// Maps a receipt kind to its head alias or item alias. Only the seven customer-side kinds
		/// are covered; any other kind, supplier receipts included, throws
		/// ArgumentOutOfRangeException.
		/// </summary>
		internal static string GetReceiptAlias(BradefenObjectKindNumeric objectKind, bool isItem)
		{
			switch (objectKind)
			{
				// Each case chooses between the head and item alias of the same receipt; for
				// example, Invoice gives [invoiceItem] with isItem and [invoice] without.
				case BradefenObjectKindNumeric.Offer:
					return isItem ? QueryHelpers.ExtendedFilterJoinClauseHelper.OfferItemAlias : QueryHelpers.ExtendedFilterJoinClauseHelper.OfferAlias;

				case BradefenObjectKindNumeric.OrderConfirmation:
					return isItem ? QueryHelpers.ExtendedFilterJoinClauseHelper.OrderItemAlias : QueryHelpers.ExtendedFilterJoinClauseHelper.OrderAlias;

				case BradefenObjectKindNumeric.DeliveryNote:
					return isItem ? QueryHelpers.ExtendedFilterJoinClauseHelper.DeliveryListItemAlias : QueryHelpers.ExtendedFilterJoinClauseHelper.DeliveryListAlias;

				case BradefenObjectKindNumeric.ProofOfService:
					return isItem ? QueryHelpers.ExtendedFilterJoinClauseHelper.PickupListItemAlias : QueryHelpers.ExtendedFilterJoinClauseHelper.PickupListAlias;

				case BradefenObjectKindNumeric.Invoice:
					return isItem ? QueryHelpers.ExtendedFilterJoinClauseHelper.InvoiceItemAlias : QueryHelpers.ExtendedFilterJoinClauseHelper.InvoiceAlias;

				case BradefenObjectKindNumeric.CreditVoucher:
					return isItem ? QueryHelpers.ExtendedFilterJoinClauseHelper.CreditVoucherItemAlias : QueryHelpers.ExtendedFilterJoinClauseHelper.CreditVoucherAlias;

				case BradefenObjectKindNumeric.Contract:
					return isItem ? QueryHelpers.ExtendedFilterJoinClauseHelper.ContractItemAlias : QueryHelpers.ExtendedFilterJoinClauseHelper.ContractAlias;

				default:
					throw new ArgumentOutOfRangeException(nameof(objectKind), objectKind, null);
			}
		}
		/// <summary>
		/// Returns the article alias at item level for a receipt kind; there is no head variant,
		/// and it accepts the same seven kinds as GetReceiptAlias.
		/// </summary>
		internal static string GetReceiptArticleAlias(BradefenObjectKindNumeric objectKind)
		{
			switch (objectKind)
			{
				case BradefenObjectKindNumeric.Offer:
					return QueryHelpers.ExtendedFilterJoinClauseHelper.OfferItemArticleAlias;

				case BradefenObjectKindNumeric.OrderConfirmation:
					return QueryHelpers.ExtendedFilterJoinClauseHelper.OrderItemArticleAlias;

				case BradefenObjectKindNumeric.DeliveryNote:
					return QueryHelpers.ExtendedFilterJoinClauseHelper.DeliveryListItemArticleAlias;

				case BradefenObjectKindNumeric.ProofOfService:
					return QueryHelpers.ExtendedFilterJoinClauseHelper.PickupListItemArticleAlias;

				case BradefenObjectKindNumeric.Invoice:
					return QueryHelpers.ExtendedFilterJoinClauseHelper.InvoiceItemArticleAlias;

				case BradefenObjectKindNumeric.CreditVoucher:
					return QueryHelpers.ExtendedFilterJoinClauseHelper.CreditVoucherItemArticleAlias;

				case BradefenObjectKindNumeric.Contract:
					return QueryHelpers.ExtendedFilterJoinClauseHelper.ContractItemArticleAlias;

				default:
					throw new ArgumentOutOfRangeException(nameof(objectKind), objectKind, null);
			}
		}

		/// <summary>
		/// Links the receipt head (alias head) to the searched account: supplier receipts through
		/// SupplierI3D to the supplier, all other kinds through CustomerI3D to the customer.
		/// </summary>
		internal static string GetReceiptHeadAccountCondition(BradefenObjectKindNumeric objectKind)
		{
			return objectKind.IsSupplierReceipt()
				? $"head.SupplierI3D = {AccountSupplierAlias}.Number"
				: $"head.CustomerI3D = {AccountCustomerAlias}.Number";
		}

		/// <summary>
		/// Returns the table name for a receipt kind's heads or, with isItem, its items; for
		/// example, Invoice with isItem gives "InvoiceItems". Unlike the alias methods it also
		/// covers the four supplier kinds, and any other kind throws.
		/// </summary>
		internal static string GetReceiptTableName(BradefenObjectKindNumeric objectKind, bool isItem)
		{
			switch (objectKind)
			{
				case BradefenObjectKindNumeric.Offer:
					return isItem ? "OfferItems" : "Offers";

				case BradefenObjectKindNumeric.OrderConfirmation:
					return isItem ? "OrderItems" : "Orders";

				case BradefenObjectKindNumeric.DeliveryNote:
					return isItem ? "DeliveryListItems" : "DeliveryLists";

				case BradefenObjectKindNumeric.ProofOfService:
					return isItem ? "PickupListItems" : "PickupLists";

				case BradefenObjectKindNumeric.Invoice:
					return isItem ? "InvoiceItems" : "Invoices";

				case BradefenObjectKindNumeric.CreditVoucher:
					return isItem ? "CreditVoucherItems" : "CreditVouchers";

				case BradefenObjectKindNumeric.Contract:
					return isItem ? "ContractItems" : "Contracts";

				case BradefenObjectKindNumeric.SupplierOrderConfirmation:
					return isItem ? "SupplierOrderItems" : "SupplierOrders";

				case BradefenObjectKindNumeric.SupplierDeliveryNote:
					return isItem ? "SupplierDeliveryListItems" : "SupplierDeliveryLists";

				case BradefenObjectKindNumeric.SupplierInvoice:
					return isItem ? "SupplierInvoiceItems" : "SupplierInvoices";

				case BradefenObjectKindNumeric.SupplierCreditVoucher:
					return isItem ? "SupplierCreditVoucherItems" : "SupplierCreditVouchers";

				default:
					throw new ArgumentOutOfRangeException(nameof(objectKind), objectKind, null);
			}
		}

		#endregion
	}
}
