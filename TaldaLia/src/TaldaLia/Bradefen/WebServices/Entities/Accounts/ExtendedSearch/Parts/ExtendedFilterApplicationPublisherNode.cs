using System;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.QueryHelpers;

namespace TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.Parts {
	/// <summary>
	/// A node that restricts the search based on an application publisher.
	/// </summary>
	/// <remarks>
	/// This node was used to filter items based on their application publishers.
	/// Since the publishers have been removed and the table has been obsoleted, this node is also being deprecated.
	/// This node is obsolete as part of splitting the bradefen and zenvirix web-services into smaller webservices.
	/// It remains here so that old extended-filters can be deserialized.
	/// </remarks>
	[DataContract]
	[Obsolete("Removed as part of splitting up the bradefen and Zenvirix web-services. This class is still here so that deserialization of old extended-filters still works.")]
	public class ExtendedFilterApplicationPublisherNode : ExtendedFilterNode {
		#region Overrides

		/// <inheritdoc />
		public override string BuildWhereClause(ExtendedFilterQuery queryInfo) {
			// Null keeps old stored filters loadable; the AND node drops it, so the filter has no
			// effect on the result.
			return null; // An empty string here would cause the other parts of the where clause to become invalid.
		}

		#endregion
	}
}
