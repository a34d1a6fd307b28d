using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.QueryHelpers;

namespace TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.Parts {
	/// <summary>
	/// A node that restricts the search based on the department of a contact.
	/// </summary>
	[DataContract]
	public class ExtendedFilterContactDepartmentNode : ExtendedFilterIntegerListNode {
		#region Overrides

		internal override string ColumnName {
			get {
				// Requires the address contact join, since the column is qualified with that
				// alias.
				return ExtendedFilterJoinClauseHelper.AccountAddressContactAlias + ".DepartmentI3D";
			}
		}

		#endregion
	}
}
