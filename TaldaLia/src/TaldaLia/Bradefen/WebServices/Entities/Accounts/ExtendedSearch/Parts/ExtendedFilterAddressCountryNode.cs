using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.QueryHelpers;

namespace TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.Parts {
	/// <summary>
	/// A node that restricts the search based on country.
	/// </summary>
	[DataContract]
	public class ExtendedFilterAddressCountryNode : ExtendedFilterIntegerListNode {

		/// <inheritdoc />
		internal override string ColumnName {
			get {
				// The column is qualified with the address alias, so the query must already join
				// the account address under that alias for this condition to resolve.
				return ExtendedFilterJoinClauseHelper.AccountAddressAlias + ".CountryI3D";
			}
		}
	}
}
