/*
 * Filters accounts by account type ids with a like search on the '#'-delimited AccountTypeI3Ds
 * column.
 */
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.QueryHelpers;

namespace TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.Parts
{
	/// <summary>
	/// Class representing an account type extended filter node.
	/// </summary>
	[DataContract]
	public class ExtendedFilterAccountTypeNode : ExtendedFilterIntegerListNode
	{
		/// <summary>
		/// No join is added for [atta], so the surrounding query must already define that alias.
		/// </summary>
		internal override string ColumnName => QueryHelpers.ExtendedFilterJoinClauseHelper.AccountTypeToAccountAlias + ".AccountTypeI3Ds";

		internal override bool FilterAsLikeSearch => true;

		internal override string LikeSearchPrefixAndSuffixString => "#";
	}
}
