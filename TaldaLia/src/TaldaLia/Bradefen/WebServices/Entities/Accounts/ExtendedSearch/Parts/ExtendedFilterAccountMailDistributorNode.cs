using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.QueryHelpers;

namespace TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.Parts
{
	/// <summary>
	/// Class representing an account mail distributor extended filter node.
	/// </summary>
	[DataContract]
	public class ExtendedFilterAccountMailDistributorNode : ExtendedFilterBoolNode
	{
		/// <summary>
		/// Reads the flag straight from the account row, so no extra join is needed.
		/// </summary>
		internal override string ColumnName => QueryHelpers.ExtendedFilterJoinClauseHelper.AccountAlias + ".MailDistributor";
	}
}
