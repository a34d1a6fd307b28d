using System;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.QueryHelpers;

namespace TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.Parts {
	/// <summary>
	/// A node that restricts the search based on a value range for an integer.
	/// </summary>
	[DataContract]
	public abstract class ExtendedFilterIntRangeNode : ExtendedFilterNode {
		#region Properties

		/// <inheritdoc cref="ExtendedFilterStringNode.ColumnName"/>
		public abstract string ColumnName { get; }

		/// <summary>
		/// The minimum value of the int-range (if specified).
		/// </summary>
		[DataMember]
		public int? From { get; set; }

		/// <summary>
		/// The maximum value of the int-range (if specified).
		/// </summary>
		[DataMember]
		public int? To { get; set; }

		#endregion

		#region Overrides

		/// <inheritdoc />
		public override string BuildWhereClause(ExtendedFilterQuery queryInfo) {
			// At least one bound is required; neither throws instead of producing an empty
			// condition.
			if (!From.HasValue && !To.HasValue)
				throw new NotSupportedException("From and To are NULL");

			var resultString = string.Empty;

			if (From.HasValue)
				resultString += $"TRY_CONVERT(INT,{ColumnName}) >= {From}";

			if (To.HasValue) {
				if (!string.IsNullOrWhiteSpace(resultString))
					resultString += " AND ";

				// The upper bound is inclusive, unlike the date range node, which uses an
				// exclusive next day.
				resultString += $"TRY_CONVERT(INT,{ColumnName}) <= {To}";
			}

			return resultString;
		}

		#endregion
	}
}
