using System;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.QueryHelpers;

namespace TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.Parts {
	/// <summary>
	/// A filter node that acts as a base class for date ranges.
	/// </summary>
	[DataContract]
	public abstract class ExtendedFilterDateRangeNode : ExtendedFilterNode {
		#region Properties

		/// <inheritdoc cref="ExtendedFilterStringNode.ColumnName"/>
		public abstract string ColumnName { get; }

		/// <summary>
		/// The minimum value of the date-range (if specified).
		/// </summary>
		[DataMember]
		public DateTime? DateFrom { get; set; }

		/// <summary>
		/// The maximum value of the date-range (if specified).
		/// </summary>
		[DataMember]
		public DateTime? DateTo { get; set; }

		#endregion

		#region Overrides

		/// <summary>
		/// Builds the where clause for the filter.
		/// </summary>
		/// <param name="queryInfo">Class containing information used while building the filter clause.</param>
		/// <returns>The where clause for the singular filter without the WHERE part and paranthesis. If an error occurs, this returns an empty string.</returns>
		public override string BuildWhereClause(ExtendedFilterQuery queryInfo) {
			// A range with neither bound is rejected with an exception rather than matching
			// everything.
			if (!DateFrom.HasValue && !DateTo.HasValue)
				throw new NotSupportedException("DateFrom and DateTo are NULL");

			var resultString = string.Empty;

			if (DateFrom.HasValue) {
				var dateParam = queryInfo.ConvertToParam(DateFrom.Value.Date);
				resultString += ColumnName + " >= " + dateParam;
			}

			if (DateTo.HasValue) {
				// Adding one day makes DateTo inclusive of that whole day; DateTo 10 May produces
				// column < 11 May.
				var dateParam = queryInfo.ConvertToParam(DateTo.Value.Date.AddDays(1));
				if (resultString != string.Empty)
					resultString += " AND ";

				resultString += ColumnName + " < " + dateParam;
			}

			return resultString;
		}

		#endregion
	}
}
