using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.QueryHelpers;

namespace TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.Parts {
	/// <summary>
	/// A node that restricts the search based on the number of servers an account has.
	/// </summary>
	[DataContract]
	public class ExtendedFilterCrmCountServerNode : ExtendedFilterIntRangeNode {
		#region Overrides

		/// <inheritdoc />
		public override string ColumnName {
			get {
				// Both bounds are inclusive, so From 2 and To 5 matches counts 2 through 5.
				return ExtendedFilterJoinClauseHelper.AccountCustomerAlias + ".CountServer";
			}
		}

		#endregion
	}
}
