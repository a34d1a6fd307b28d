using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.QueryHelpers;

namespace TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.Parts {
	/// <summary>
	/// A node that restricts the search based on the VIP-Status of an account.
	/// </summary>
	[DataContract]
	public class ExtendedFilterCrmVipNode : ExtendedFilterBoolNode {
		#region Overrides

		/// <inheritdoc />
		internal override string ColumnName {
			get {
				// The bool base turns true into Vip = 1 and false into Vip = 0.
				return ExtendedFilterJoinClauseHelper.AccountCustomerAlias + ".Vip";
			}
		}

		#endregion
	}
}
