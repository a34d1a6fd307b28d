using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.QueryHelpers;

namespace TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.Parts
{
	/// <summary>
	/// Class representing an account sales area extended filter node.
	/// </summary>
	[DataContract]
	public class ExtendedFilterAccountSalesAreaNode : ExtendedFilterIntegerListNode
	{
		/// <summary>
		/// Compared by list equality on the account row.
		/// </summary>
		internal override string ColumnName => QueryHelpers.ExtendedFilterJoinClauseHelper.AccountAlias + ".SalesAreaI3D";
	}
}
