using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.QueryHelpers;

namespace TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.Parts {
	/// <summary>
	/// A node that restricts the search based on the number of pcs an account has.
	/// </summary>
	[DataContract]
	public class ExtendedFilterCrmCountPcNode : ExtendedFilterIntRangeNode {
		#region Overrides

		/// <inheritdoc />
		public override string ColumnName {
			get {
				// The count is run through TRY_CONVERT by the range base, so non-numeric values
				// never satisfy a bound.
				return ExtendedFilterJoinClauseHelper.AccountCustomerAlias + ".CountPc";
			}
		}

		#endregion
	}
}
