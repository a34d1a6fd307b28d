using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using Bradefen.Interfaces;
using TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.QueryHelpers;

namespace TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.Parts {
	/// <summary>
	/// A node that does a restricts the search based on whether an article is in a certain receipt kind.
	/// </summary>
	[DataContract]
	public class ExtendedFilterArticleInReceiptNode : ExtendedFilterIntegerListNode {
		#region Properties

		/// <summary>
		/// Determines the receipt-kind for which a certain article should appear.
		/// </summary>
		[DataMember]
		public BradefenObjectKindNumeric ReceiptKind { get; set; }

		/// <summary>
		/// If specified filters only those items that do not contain any of the specified articles.
		/// </summary>
		[DataMember]
		public List<int> ContainsNotArticleI3Ds { get; set; }

		/// <summary>
		/// If specified only shows items which belong to the specified product-family.
		/// </summary>
		[DataMember]
		public List<int> ProductFamilies { get; set; }

		/// <summary>
		/// Can be used to specify the lower bound of receiptDirs that are searched.
		/// The value is checked against the date field of the head receipt.
		/// The time portion of the date is ignored.
		/// </summary>
		[DataMember]
		public DateTime? DateFrom { get; set; }

		/// <summary>
		/// Can be used to specify the upper bound of receiptDirs that are searched.
		/// The value is checked against the date field of the head receipt.
		/// The time portion of the date is ignored.
		/// If you want to include everything until one day (as in the end of the day), use DateTo as the next day.
		/// </summary>
		[DataMember]
		public DateTime? DateTo { get; set; }

		/// <summary>
		/// Used to filter based on the text of text based positions.
		/// </summary>
		[DataMember]
		public string SearchText { get; set; }

		/// <summary>
		/// Used to filter based on which branch the receipt was sent from.
		/// </summary>
		[DataMember]
		public List<int> Branches { get; set; }

		/// <summary>
		/// Used to filter based on the product-line/S&P of the article in the receipt.
		/// </summary>
		[DataMember]
		public string ProductLine { get; set; }

		/// <summary>
		/// Used to filter based on the article's material-group.
		/// </summary>
		[DataMember]
		public List<int> MaterialGroupI3Ds { get; set; }

		/// <summary>
		/// Used to filter based on the article's sub-material-group(S&P).
		/// </summary>
		[DataMember]
		public List<int> SubMaterialGroupI3Ds { get; set; }

		#endregion

		#region Overrides

		/// <inheritdoc />
		internal override string ColumnName {
			get {
				// The second argument selects the alias of the receipt items rather than the head,
				// because articles live on the item rows.
				return ExtendedFilterJoinClauseHelper.GetReceiptAlias(ReceiptKind, true) + ".ArticleI3D";
			}
		}

		/// <inheritdoc />
		public override string BuildWhereClause(ExtendedFilterQuery queryInfo) {
			// A receipt kind of zero is treated as unset; returning empty makes the AND node
			// ignore this whole filter.
			if (ReceiptKind == BradefenObjectKindNumeric.Unknown)
				return ""; // invalid parameter

			// These flags record which tables the conditions touch, so the subquery joins the
			// items and article tables only when needed.
			var useItems  = false;
			var useArtik  = false;

			var selectPart = new StringBuilder();
			selectPart.Append($"WHERE {ExtendedFilterJoinClauseHelper.GetReceiptHeadAccountCondition(ReceiptKind)} ");

			if (Values != null && Values.Any()) {
				// The integer IDs are joined directly into the SQL; since they are ints, no
				// quoting is needed.
				selectPart.Append("AND items.ArticleI3D IN (" + string.Join(",", Values) + ") ");
				useItems = true;
			}
			
			if (ContainsNotArticleI3Ds != null && ContainsNotArticleI3Ds.Any()) {
				selectPart.Append("AND items.ArticleI3D NOT IN (" + string.Join(",", ContainsNotArticleI3Ds) + ") ");
				useItems = true;
			}

			// The product family lives on the article, so both the items join and the article join
			// are required.
			if (ProductFamilies != null && ProductFamilies.Any()) {
				selectPart.Append("AND article.ProduktfamilieI3D IN (" + string.Join(",", ProductFamilies) + ") ");
				useItems = true;
				useArtik = true;
			}

			if (DateFrom.HasValue)
				selectPart.Append($"AND head.Date >= {queryInfo.ConvertToParam(DateFrom.Value.Date)} ");

			// One day is added to the date-only value so the whole DateTo day counts; DateTo 5
			// March yields head.Date < 6 March.
			if (DateTo.HasValue)
				selectPart.Append($"AND head.Date < {queryInfo.ConvertToParam(DateTo.Value.Date.AddDays(1))} ");

			if (!string.IsNullOrWhiteSpace(SearchText)) {
				// The wildcards go inside the parameter value, so SearchText is bound as a
				// parameter rather than spliced into the SQL.
				selectPart.Append($"AND items.Text LIKE {queryInfo.ConvertToParam("%" + SearchText + "%")} ");
				useItems = true;
			}

			// ISNULL maps a missing branch to 0, so a branch list containing 0 also matches
			// receipts without a branch.
			if (Branches != null && Branches.Any())
				selectPart.Append($"AND ISNULL(head.BranchI3D,0) IN ({string.Join(",", Branches)}) ");

			if (!string.IsNullOrWhiteSpace(ProductLine)) {
				selectPart.Append($"AND ISNULL(article.Produktlinie,'') LIKE {queryInfo.ConvertToParam("%" + ProductLine + "%")} ");
				useArtik = true;
				useItems = true;
			}

			// Material group and sub-material group are ORed together, so an article matching
			// either list qualifies.
			if ((MaterialGroupI3Ds != null && MaterialGroupI3Ds.Any()) || (SubMaterialGroupI3Ds != null && SubMaterialGroupI3Ds.Any())) {

				var anyBefore = false;
				selectPart.Append("AND (");

				if (MaterialGroupI3Ds != null && MaterialGroupI3Ds.Any()) {
					selectPart.Append($"(ISNULL(materialGroup.I3D,0) IN ({string.Join(",", MaterialGroupI3Ds)}))");
					anyBefore = true;
				}

				if (SubMaterialGroupI3Ds != null && SubMaterialGroupI3Ds.Any()) {
					if (anyBefore)
						selectPart.Append(" OR ");

					selectPart.Append($"(ISNULL(article.WEBKategorie,0) IN ({string.Join(",", SubMaterialGroupI3Ds)}))");
				}

				selectPart.Append(") ");
				useArtik = true;
				useItems = true;
			}

			// This closes the EXISTS( opened in the head string built below, which is prepended to
			// the conditions.
			selectPart.Append(")");
			var existsClause = $"EXISTS(SELECT head.I3D FROM {ExtendedFilterJoinClauseHelper.GetReceiptTableName(ReceiptKind, false)} head ";
			if (useItems) {
				existsClause += $"INNER JOIN {ExtendedFilterJoinClauseHelper.GetReceiptTableName(ReceiptKind, true)} items ON items.ReceiptI3D = head.I3D ";
			}
			if (useArtik) {
				// Outer joins keep items whose article or material group is missing; ISNULL in the
				// conditions then supplies defaults.
				existsClause += $"LEFT OUTER JOIN ARTIK article ON article.I3D = items.ArticleI3D ";
				existsClause += $"LEFT OUTER JOIN WAREN materialGroup ON materialGroup.Warengruppe = article.Warengruppe ";
			}
			existsClause += selectPart.ToString();
			return existsClause;
		}

		#endregion
	}
}
