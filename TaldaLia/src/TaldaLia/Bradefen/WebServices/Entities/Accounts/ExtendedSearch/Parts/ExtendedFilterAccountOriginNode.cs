using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.QueryHelpers;

namespace TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.Parts
{
	/// <summary>
	/// Class representing an account origin extended filter node.
	/// </summary>
	[DataContract]
	public class ExtendedFilterAccountOriginNode : ExtendedFilterIntegerListNode
	{
		/// <summary>
		/// Single id column on the account row, so plain list equality applies.
		/// </summary>
		internal override string ColumnName => QueryHelpers.ExtendedFilterJoinClauseHelper.AccountAlias + ".OriginI3D";
	}
}
