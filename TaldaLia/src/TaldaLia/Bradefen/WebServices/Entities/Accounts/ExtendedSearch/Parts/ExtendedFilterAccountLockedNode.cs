using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.QueryHelpers;

namespace TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.Parts
{
	/// <summary>
	/// Class representing an account locked extended filter.
	/// </summary>
	[DataContract]
	public class ExtendedFilterAccountLockedNode : ExtendedFilterBoolNode
	{
		/// <summary>
		/// gets the columnname for query processing.
		/// </summary>
		internal override string ColumnName => QueryHelpers.ExtendedFilterJoinClauseHelper.AccountAlias + ".IsLocked";
	}
}
