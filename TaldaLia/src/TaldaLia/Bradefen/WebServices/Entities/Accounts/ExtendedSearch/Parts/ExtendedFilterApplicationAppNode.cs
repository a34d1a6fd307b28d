using System;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.QueryHelpers;

namespace TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.Parts {
	/// <summary>
	/// A node that restricts the search based on an application.
	/// </summary>
	/// <remarks>
	/// This node was used to filter items based on their applications.
	/// Since the app-linking has been removed and the kind has been deprecated, this node is also being deprecated.
	/// This node is obsolete as part of splitting the bradefen and zenvirix web-services into smaller webservices.
	/// It remains here so that old extended-filters can be deserialized.
	/// </remarks>
	[DataContract]
	[Obsolete("Removed as part of splitting up the bradefen and Zenvirix web-services. This class is still here so that deserialization of old extended-filters still works.")]
	public class ExtendedFilterApplicationAppNode : ExtendedFilterNode {
		#region Overrides

		/// <inheritdoc />
		public override string BuildWhereClause(ExtendedFilterQuery queryInfo) {
			// Returning null lets deserialized old filters keep loading while the AND node skips
			// this part of the condition.
			return null; // An empty string here would cause the other parts of the where clause to become invalid.
		}

		#endregion
	}
}
