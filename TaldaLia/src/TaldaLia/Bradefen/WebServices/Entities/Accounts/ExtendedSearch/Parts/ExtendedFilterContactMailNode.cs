using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.QueryHelpers;

namespace TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.Parts {
	/// <summary>
	/// A node that restricts the search based on the E-Mail address of a contact.
	/// </summary>
	[DataContract]
	public class ExtendedFilterContactMailNode : ExtendedFilterStringNode {
		#region Overrides

		/// <inheritdoc />
		internal override string ColumnName {
			get {
				// Only Email1 is searched; other mail columns of the contact are not considered.
				return ExtendedFilterJoinClauseHelper.AccountAddressContactAlias + ".Email1";
			}
		}

		#endregion
	}
}
