using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.QueryHelpers;

namespace TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.Parts
{
	/// <summary>
	/// Class representing an account sales controlling extended filter node.
	/// </summary>
	[DataContract]
	public class ExtendedFilterAccountSalesControllingNode : ExtendedFilterIntegerListNode
	{
		/// <summary>
		/// Like classification, this column lives on the customer alias and needs that join.
		/// </summary>
		internal override string ColumnName => QueryHelpers.ExtendedFilterJoinClauseHelper.AccountCustomerAlias + ".SalesControllingI3D";
	}
}
