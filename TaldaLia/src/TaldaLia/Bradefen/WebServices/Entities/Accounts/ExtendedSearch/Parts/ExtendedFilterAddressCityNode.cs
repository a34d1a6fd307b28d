using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.QueryHelpers;

namespace TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.Parts
{
	/// <summary>
	/// Class representing an address city extended filter object.
	/// </summary>
	[DataContract]
	public class ExtendedFilterAddressCityNode : ExtendedFilterStringNode
	{
		/// <summary>
		/// Matches the city on the address alias; the filter's OnlyDefaultAddress decides which
		/// rows are there.
		/// </summary>
		internal override string ColumnName => QueryHelpers.ExtendedFilterJoinClauseHelper.AccountAddressAlias + ".City";
	}
}
