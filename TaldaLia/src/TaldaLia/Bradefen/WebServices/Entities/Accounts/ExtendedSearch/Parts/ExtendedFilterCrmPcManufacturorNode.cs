using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.QueryHelpers;

namespace TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.Parts {
	/// <summary>
	/// A node that restricts the search based on the pc-manufacturor of an account.
	/// </summary>
	[DataContract]
	public class ExtendedFilterCrmPcManufacturorNode : ExtendedFilterStringNode {
		#region Overrides

		/// <inheritdoc />
		internal override string ColumnName {
			get {
				// Matched through the string node base on the customer alias column.
				return ExtendedFilterJoinClauseHelper.AccountCustomerAlias + ".PcManufacturor";
			}
		}

		#endregion
	}
}
