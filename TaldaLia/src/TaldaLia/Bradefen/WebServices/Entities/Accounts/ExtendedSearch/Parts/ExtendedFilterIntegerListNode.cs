using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.QueryHelpers;

namespace TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.Parts {
	/// <summary>
	/// An extended filter node that checks whether a column of an account is in a certain list.
	/// </summary>
	[DataContract]
	public abstract class ExtendedFilterIntegerListNode : ExtendedFilterNode {
		#region Properties

		/// <inheritdoc cref="ExtendedFilterStringNode.ColumnName"/>
		internal abstract string ColumnName { get; }
		/// <summary>
		/// This list contains all values that should be filtered for.
		/// </summary>
		[DataMember]
		public List<int> Values { get; set; }

		/// <summary>
		/// This should be false in most cases, but it's possible to set it to true if the data-type in the database
		/// is something like varchars but there's a compound list in a format similar to what the DESC-Manager does.
		/// Example: The Values includes 5,9 and 11 the where check would be for values like %#5#% or %#9#%.
		/// </summary>
		[IgnoreDataMember]
		internal virtual bool FilterAsLikeSearch { get { return false; } }
		/// <summary>
		/// This wraps around the number when FilterAsLikeSearch is true, in most cases this should be set to #.
		/// </summary>
    [IgnoreDataMember]
    internal virtual string LikeSearchPrefixAndSuffixString { get { return ""; } }

    #endregion

    #region Overrides

    /// <summary>
    /// Builds the where clause for the filter.
    /// </summary>
    /// <param name="queryInfo">Class containing information used while building the filter clause.</param>
    /// <returns>The where clause for the singular filter without the WHERE part and brackets. If an error occurs, this returns an empty string.</returns>
    public override string BuildWhereClause(ExtendedFilterQuery queryInfo) {
      // If there are no values to search for, return IS NULL on obj.SomeValue
      if (Values.Count < 1)
        return $"{ColumnName} IS NULL";

      // In LIKE mode each value is wrapped in the delimiter and ORed, and ISNULL turns NULL
      // columns into '' so they fail to match rather than yielding NULL.
      if (FilterAsLikeSearch) {
				var returnValue = "(";
				for (var i = 0; i < Values.Count; i++) {
					// With the delimiter "#" and Values 5 and 9 this builds LIKE '%#5#%' OR LIKE
					// '%#9#%'.
					var itemString = LikeSearchPrefixAndSuffixString + Values[i] + LikeSearchPrefixAndSuffixString;
					returnValue += "ISNULL(" + ColumnName + ",'') LIKE '%" + itemString + "%' ";
					if (i < Values.Count - 1)
						returnValue += "OR ";
				}

				// The surrounding parentheses keep the OR terms grouped when an AND node combines
				// this condition.
				returnValue += ")";
				return returnValue;
			}
			else {
				// Values 3, 8 produce "col IN (3,8)"; ints need no quoting.
				var returnValue = ColumnName + " IN (" + string.Join(",", Values) + ")";
				return returnValue;
			}
		}

    #endregion
  }
}
