using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.QueryHelpers;

namespace TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.Parts {
	/// <summary>
	/// A node that restricts the search based on a date range for the birthday of contacts.
	/// </summary>
	[DataContract]
	public class ExtendedFilterContactBirthdayNode : ExtendedFilterDateRangeNode {
		#region Overrides

		/// <inheritdoc />
		public override string ColumnName {
			get {
				// Birthdays are compared by the date-only range of the base class, and the upper
				// bound is inclusive of the whole day.
				return ExtendedFilterJoinClauseHelper.AccountAddressContactAlias + ".Birthday";
			}
		}

		#endregion
	}
}
