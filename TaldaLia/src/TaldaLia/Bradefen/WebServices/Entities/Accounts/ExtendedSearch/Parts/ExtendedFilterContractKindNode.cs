/*
 * Filters accounts by contract kind through the ContractKindI3Ds column of the compact-contract
 * join. The inherited integer-list logic matches it as "#"-wrapped LIKE patterns. An empty Values
 * list instead makes the base class produce an IS NULL check on that column.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.QueryHelpers;

namespace TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.Parts {
	/// <summary>
	/// A node that restricts the search based on the kind of a contract.
	/// </summary>
	[DataContract]
	public class ExtendedFilterContractKindNode : ExtendedFilterIntegerListNode {
		#region Overrides

		internal override string ColumnName {
			get {
				return ExtendedFilterJoinClauseHelper.ContractCompactAlias + ".ContractKindI3Ds";
			}
		}

		internal override bool FilterAsLikeSearch {
			get {
				return true;
			}
		}

		internal override string LikeSearchPrefixAndSuffixString {
			get {
				return "#";
			}
		}

		/// <summary>
		/// Adds the ContractCompact join on top of the base joins, since the generated clause
		/// refers to that join's alias.
		/// </summary>
		internal override List<ExtendedFilterJoin> BuildJoinClause() {
			var joinPart = base.BuildJoinClause();

			joinPart.Add(ExtendedFilterJoin.ContractCompact);

			return joinPart;
		}

		#endregion
	}
}
