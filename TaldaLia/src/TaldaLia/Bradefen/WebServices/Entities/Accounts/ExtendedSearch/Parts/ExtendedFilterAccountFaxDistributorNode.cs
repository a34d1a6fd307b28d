using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.QueryHelpers;

namespace TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.Parts
{
	/// <summary>
	/// Class representing an account fax distributor extended filter node.
	/// </summary>
	[DataContract]
	public class ExtendedFilterAccountFaxDistributorNode : ExtendedFilterBoolNode
	{
		/// <summary>
		/// Tested as a bool against the main account row, with no extra join.
		/// </summary>
		internal override string ColumnName => QueryHelpers.ExtendedFilterJoinClauseHelper.AccountAlias + ".FaxDistributor";
	}
}
