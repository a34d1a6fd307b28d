/*
 * Filters on the customer product-matrix column by looking for tokens of the form
 * "#value_rating#", pairing every selected value with one shared Rating. It replaces the inherited
 * where-clause logic and adds the product-matrix join. Unlike the base class, an empty Values list
 * yields an empty string rather than an IS NULL check.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.QueryHelpers;

namespace TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.Parts {
	/// <summary>
	/// A node that restricts the search based on the bits set within the product-matrix .
	/// </summary>
	[DataContract]
	public class ExtendedFilterCustomerProductMatrixNode : ExtendedFilterIntegerListNode {
		#region Properties

		[IgnoreDataMember]
		internal override string ColumnName {
			get {
				return ExtendedFilterJoinClauseHelper.CustomerProductMatrixAlias + ".ProductMatrix";
			}
		}

		[DataMember]
		public int Rating { get; set; }

		#endregion

		#region Overrides

		internal override List<ExtendedFilterJoin> BuildJoinClause() {
			var joinPart = base.BuildJoinClause();

			joinPart.Add(ExtendedFilterJoin.CustomerProductMatrix);

			return joinPart;
		}

		public override string BuildWhereClause(ExtendedFilterQuery queryInfo) {
			if (!Values.Any())
				return "";

			// Each value gets the same Rating: Values 3 and 7 with Rating 2 give "3_2" and "7_2",
			// producing ISNULL(col,'') LIKE '%#3_2#%' OR ISNULL(col,'') LIKE '%#7_2#%'.
			var searchItems = Values.Select(s => s.ToString() + "_" + Rating).ToList();

			var resultString = "";
			foreach (var item in searchItems) {
				if (resultString != "")
					resultString += " OR ";

				resultString += $"ISNULL({ColumnName},'') LIKE '%#{item}#%'";
			}

			return resultString;

		}

		#endregion
	}
}
