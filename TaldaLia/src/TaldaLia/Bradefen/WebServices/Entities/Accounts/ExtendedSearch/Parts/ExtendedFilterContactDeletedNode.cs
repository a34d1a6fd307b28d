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
				// A deleted contact is one that is no longer active.
				return ExtendedFilterJoinClauseHelper.AccountAddressContactAlias + ".IsActive";
			}
		}

		/// <inheritdoc />
		public override string BuildWhereClause(ExtendedFilterQuery queryInfo) {
			// BoolValue true selects the deleted contacts, those with IsActive = 0.
			return $"{ColumnName} = {(BoolValue ? 0 : 1)}";
		}
	}
}
