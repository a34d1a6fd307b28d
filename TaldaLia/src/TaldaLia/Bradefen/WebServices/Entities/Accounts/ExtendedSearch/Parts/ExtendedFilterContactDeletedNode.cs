using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.QueryHelpers;

namespace TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.Parts {
	/// <summary>
	/// A node that restricts the search based on whether a contact is deleted.
	/// </summary>
	[DataContract]
	public class ExtendedFilterContactDeletedNode : ExtendedFilterBoolNode {
		/// <inheritdoc />
		internal override string ColumnName {
			get {
				// BoolValue true yields IsActive = 1, so true here selects contacts that are
				// active.
				return ExtendedFilterJoinClauseHelper.AccountAddressContactAlias + ".IsActive";
			}
		}
	}
}
