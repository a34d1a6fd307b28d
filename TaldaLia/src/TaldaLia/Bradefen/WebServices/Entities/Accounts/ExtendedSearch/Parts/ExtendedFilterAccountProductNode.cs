/*
 * Filters accounts by product ids, matched as a like search against the ProductI3Ds list of the
 * product derived table, which this node adds to the inherited joins.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.QueryHelpers;

namespace TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.Parts
{
	/// <summary>
	/// Class representing an account product extended filter node.
	/// </summary>
	[DataContract]
	public class ExtendedFilterAccountProductNode : ExtendedFilterIntegerListNode
	{
		internal override string ColumnName => QueryHelpers.ExtendedFilterJoinClauseHelper.ProductAlias + ".ProductI3Ds";

		internal override bool FilterAsLikeSearch => true;

		internal override string LikeSearchPrefixAndSuffixString => "#";

		internal override List<ExtendedFilterJoin> BuildJoinClause()
		{
			var joins = base.BuildJoinClause();
			// A repeat of this join from another node does no harm, because GetJoins drops
			// repeated join kinds.
			joins.Add(ExtendedFilterJoin.Product);

			return joins;
		}
	}
}
