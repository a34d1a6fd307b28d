using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.QueryHelpers;

namespace TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.Parts
{
	/// <summary>
	/// Class representing an account classification extended filter node.
	/// </summary>
	[DataContract]
	public class ExtendedFilterAccountClassificationNode : ExtendedFilterIntegerListNode
	{
		/// <summary>
		/// The column is on the customer alias, so only accounts that carry customer data can
		/// match.
		/// </summary>
		internal override string ColumnName => QueryHelpers.ExtendedFilterJoinClauseHelper.AccountCustomerAlias + ".ClassificationI3D";
	}
}
