using System.Linq;
using System.Runtime.Serialization;
using Bradefen.Interfaces;
using TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.QueryHelpers;

namespace TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.Parts {
	/// <summary>
	/// A node that restricts the search based on the product-family of an article in a certain receipt type.
	/// </summary>
	[DataContract]
	public class ExtendedFilterArticleProductFamilyInReceiptNode : ExtendedFilterIntegerListNode {
		#region Properties

		/// <summary>
		/// Determines the receipt-kind for which a certain article should be searched.
		/// </summary>
		[DataMember]
		public BradefenObjectKindNumeric ReceiptKind { get; set; }

		#endregion

		#region Overrides

		/// <inheritdoc />
		internal override string ColumnName {
			get {
				return ExtendedFilterJoinClauseHelper.GetReceiptArticleAlias(ReceiptKind) + ".ProduktfamilieI3D";
			}
		}

		/// <inheritdoc />
		public override string BuildWhereClause(ExtendedFilterQuery queryInfo) {
			// Values must not be null, or this throws; an empty list disables the filter instead
			// of matching null.
			if (!Values.Any())
				return "";

			// This is easier than in the article node since I don't have to consider whether to join the ARTIK table.
			var resultString = $"EXISTS(SELECT head.I3D FROM {ExtendedFilterJoinClauseHelper.GetReceiptTableName(ReceiptKind, false)} head INNER JOIN {ExtendedFilterJoinClauseHelper.GetReceiptTableName(ReceiptKind, true)} items ON items.ReceiptI3D = head.I3D INNER JOIN ARTIK article ON article.I3D = items.ArticleI3D WHERE {ExtendedFilterJoinClauseHelper.GetReceiptHeadAccountCondition(ReceiptKind)} AND article.ProduktfamilieI3D IN ({string.Join(",", Values)}))";

			return resultString;
		}

		#endregion
	}
}
