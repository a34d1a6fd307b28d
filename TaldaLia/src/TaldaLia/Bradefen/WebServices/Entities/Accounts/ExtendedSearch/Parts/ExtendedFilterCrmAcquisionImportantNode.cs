using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.QueryHelpers;

namespace TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.Parts {
	/// <summary>
	/// A node that restricts the search based on the acquision important flag of an account.
	/// </summary>
	[DataContract]
	public class ExtendedFilterCrmAcquisionImportantNode : ExtendedFilterBoolNode {
		#region Overrides

		/// <inheritdoc />
		internal override string ColumnName {
			get {
				// The flag is read from the customer alias and compared to 1 or 0 by the bool
				// base.
				return ExtendedFilterJoinClauseHelper.AccountCustomerAlias + ".AcquisionImportant";
			}
		}

		#endregion
	}
}
