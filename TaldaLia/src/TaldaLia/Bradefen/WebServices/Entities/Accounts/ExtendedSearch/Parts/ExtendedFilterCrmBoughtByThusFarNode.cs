using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.QueryHelpers;

namespace TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.Parts {
	/// <summary>
	/// A node that restricts the search based on the bought-by-thus-far property of accounts.
	/// </summary>
	[DataContract]
	public class ExtendedFilterCrmBoughtByThusFarNode : ExtendedFilterStringNode {
		#region Overrides

		/// <inheritdoc />
		internal override string ColumnName {
			get {
				// The value is matched through the string node base on the customer alias.
				return ExtendedFilterJoinClauseHelper.AccountCustomerAlias + ".BoughtByThusFar";
			}
		}

		#endregion
	}
}
