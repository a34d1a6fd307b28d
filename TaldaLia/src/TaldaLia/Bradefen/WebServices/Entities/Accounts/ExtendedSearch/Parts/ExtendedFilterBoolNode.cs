using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.QueryHelpers;

namespace TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.Parts {
	/// <summary>
	/// An extended filter node that checks a boolean value.
	/// This is a base class meant to be extended for implementing specific node logic.
	/// You may not be able to just add new kinds to the serializer but also must override the ColumnName Property.
	/// </summary>
	[DataContract]
	public abstract class ExtendedFilterBoolNode : ExtendedFilterNode {
		#region Properties

		/// <inheritdoc cref="ExtendedFilterStringNode.ColumnName"/>
		internal abstract string ColumnName { get; }

		/// <summary>
		/// The value for BoolValue. If true True will be shown, if false only value is false will be shown.
		/// </summary>
		[DataMember]
		public bool BoolValue { get; set; }

		#endregion

		#region Overrides

		/// <summary>
		/// Builds the where clause for the filter.
		/// Depending on whether the value is true or false, filters with the appropriate equality check.
		/// </summary>
		/// <param name="queryInfo">Class containing information used while building the filter clause.</param>
		/// <returns>The where clause for the singular filter without the WHERE part and paranthesis. If an error occurs, this returns an empty string.</returns>
		public override string BuildWhereClause(ExtendedFilterQuery queryInfo) {
			// True is 1 and False is 0 so this is very easy!
			if (BoolValue)
				return $"{ColumnName} = 1";

			// The column is expected to store the flag as 1 or 0; a NULL column matches neither
			// branch.
			return $"{ColumnName} = 0";
		}

		#endregion
	}
}
