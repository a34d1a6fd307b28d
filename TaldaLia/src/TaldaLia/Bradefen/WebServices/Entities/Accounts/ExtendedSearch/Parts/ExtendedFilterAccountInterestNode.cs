/*
 * Filters accounts by interest ids through a like search on the per-account '#'-delimited
 * InterestI3Ds list that the interest join produces.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.QueryHelpers;

namespace TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.Parts
{
	/// <summary>
	/// Class representing an account interest extended filter node.
	/// </summary>
	[DataContract]
	public class ExtendedFilterAccountInterestNode : ExtendedFilterIntegerListNode
	{
		internal override string ColumnName => QueryHelpers.ExtendedFilterJoinClauseHelper.InterestAlias + ".InterestI3Ds";

		internal override bool FilterAsLikeSearch => true;

		/// <summary>
		/// '#' matches the delimiters GetJoins writes around each id, e.g. '#5#;#7#', so a
		/// requested 5 framed as '#5#' cannot hit 15.
		/// </summary>
		internal override string LikeSearchPrefixAndSuffixString => "#";

		internal override List<ExtendedFilterJoin> BuildJoinClause()
		{
			var joins = base.BuildJoinClause();
			joins.Add(ExtendedFilterJoin.Interest);

			return joins;
		}
	}
}
