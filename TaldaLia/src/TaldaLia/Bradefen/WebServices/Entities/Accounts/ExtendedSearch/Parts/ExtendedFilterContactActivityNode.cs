/*
 * Filters on the contact-activity column, which holds a delimited list of IDs, so it switches the
 * inherited integer-list filter to LIKE matching with "#" around each value. With Values 5 and 9
 * the base class emits ISNULL(col,'') LIKE '%#5#%' OR ISNULL(col,'') LIKE '%#9#%', and the
 * delimiters keep 5 from matching a stored #15#.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.QueryHelpers;

namespace TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.Parts {
	/// <summary>
	/// A node that restricts the search based on the activity of a contact.
	/// </summary>
	[DataContract]
	public class ExtendedFilterContactActivityNode : ExtendedFilterIntegerListNode {
		#region Overrides

		internal override string ColumnName {
			get {
				return ExtendedFilterJoinClauseHelper.ContactActivityAlias + ".AktivitaetI3Ds";
			}
		}

		internal override bool FilterAsLikeSearch {
			get {
				return true;
			}
		}

		internal override string LikeSearchPrefixAndSuffixString {
			get {
				return "#";
			}
		}

		/// <summary>
		/// Appends the contact-activity join to the base joins, since ColumnName refers to that
		/// join's alias.
		/// </summary>
		internal override List<ExtendedFilterJoin> BuildJoinClause() {
			var joinPart = base.BuildJoinClause();

			joinPart.Add(ExtendedFilterJoin.ContactActivity);

			return joinPart;
		}

		#endregion
	}
}
