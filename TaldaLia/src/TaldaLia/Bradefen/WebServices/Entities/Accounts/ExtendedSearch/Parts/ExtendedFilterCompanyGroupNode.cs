using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.QueryHelpers;

namespace TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.Parts {
	/// <summary>
	/// A node that restricts the search based on company groups.
	/// </summary>
	[DataContract]
	public class ExtendedFilterCompanyGroupNode : ExtendedFilterIntegerListNode {
		
		/// <inheritdoc />
		internal override string ColumnName {
			get {
				// This uses the customer alias, so it depends on the customer join being present
				// in the outer query.
				return ExtendedFilterJoinClauseHelper.AccountCustomerAlias + ".CompanyGroupI3D";
			}
		}
	}
}
