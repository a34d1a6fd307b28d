using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.QueryHelpers;

namespace TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.Parts
{
	/// <summary>
	/// Class representing an account mail extended filter node.
	/// </summary>
	[DataContract]
	public class ExtendedFilterAccountMailNode : ExtendedFilterStringNode
	{
		/// <summary>
		/// The text is matched against the account's own email and not against address or contact
		/// emails.
		/// </summary>
		internal override string ColumnName => QueryHelpers.ExtendedFilterJoinClauseHelper.AccountAlias + ".Email";
	}
}
