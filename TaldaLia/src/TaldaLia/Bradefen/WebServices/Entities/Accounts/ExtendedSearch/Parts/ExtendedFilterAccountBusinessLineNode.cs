/*
 * Filters accounts by business line ids as a like search against the '#'-delimited list column
 * that the business line join builds per account, instead of against a plain integer column.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.QueryHelpers;

namespace TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.Parts
{
	/// <summary>
	/// Class representing an account business lines extended filter node.
	/// </summary>
	[DataContract]
	public class ExtendedFilterAccountBusinessLineNode : ExtendedFilterIntegerListNode
	{
		internal override string ColumnName => QueryHelpers.ExtendedFilterJoinClauseHelper.BusinessLineAlias + ".BusinessLineI3Ds";

		internal override bool FilterAsLikeSearch => true;

		internal override string LikeSearchPrefixAndSuffixString => "#";

		internal override List<ExtendedFilterJoin> BuildJoinClause()
		{
			var joins = base.BuildJoinClause();
			// Without this join the [businessLine] alias used in ColumnName would not exist in the
			// generated query.
			joins.Add(ExtendedFilterJoin.BusinessLine);

			return joins;
		}
	}
}
