using System;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.QueryHelpers;

namespace TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.Parts {
	/// <summary>
	/// A node that restricts the search based on the OS of a device.
	/// </summary>
	/// <remarks>
	/// This node was used to filter items based on their operating system.
	/// Since the device table has been removed and the table has been obsoleted, this node is also being deprecated.
	/// This node is obsolete as part of splitting the bradefen and zenvirix web-services into smaller webservices.
	/// It remains here so that old extended-filters can be deserialized.
	/// </remarks>
	[DataContract]
	[Obsolete("Removed as part of splitting up the bradefen and Zenvirix web-services. This class is still here so that deserialization of old extended-filters still works.")]
	public class ExtendedFilterDevicesOSNode : ExtendedFilterNode {
		#region Overrides

		/// <inheritdoc />
		public override string BuildWhereClause(ExtendedFilterQuery queryInfo) {
			// Null lets the AND node skip this part, so old deserialized filters add no condition.
			return null; // An empty string here would cause the other parts of the where clause to become invalid.
		}

		#endregion
	}
}
