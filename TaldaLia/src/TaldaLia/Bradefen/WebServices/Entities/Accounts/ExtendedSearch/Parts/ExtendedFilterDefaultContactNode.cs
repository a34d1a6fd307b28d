using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.QueryHelpers;

namespace TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.Parts {
	/// <summary>
	/// A node that restricts the search based on whether a contact is marked as the default contact of an account.
	/// </summary>
	[DataContract]
	public class ExtendedFilterDefaultContactNode : ExtendedFilterBoolNode {
		/// <inheritdoc />
		internal override string ColumnName {
			get {
				// BoolValue true selects contacts with IsDefault = 1.
				return ExtendedFilterJoinClauseHelper.AccountAddressContactAlias + ".IsDefault";
			}
		}
	}
}
