using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.QueryHelpers;

namespace TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.Parts {
	/// <summary>
	/// A node that restricts the search based on the zip-Code of the address.
	/// </summary>
	[DataContract]
	public class ExtendedFilterAddressZipNode : ExtendedFilterIntRangeNode {
		#region Overrides

		/// <inheritdoc />
		public override string ColumnName {
			get {
				// Zip is compared through the integer range base, which wraps the column in
				// TRY_CONVERT, so zip codes that are not numeric never match a bound.
				return ExtendedFilterJoinClauseHelper.AccountAddressAlias + ".Zip";
			}
		}

		#endregion
	}
}
