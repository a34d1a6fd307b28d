/*
 * Combines child filter nodes into one parenthesized SQL condition joined by AND, and gathers the
 * joins every child needs. BuildWhereClause asks each child for its clause and drops null or empty
 * results, so obsolete nodes that return null simply vanish from the condition. BuildJoinClause
 * appends each child's joins to the base list, and ContainsNodeType checks this node first, then
 * the children depth-first. Nodes must be set, since all three loops iterate it directly.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.QueryHelpers;

namespace TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.Parts {
	/// <summary>
	/// A filter node that contains several other nodes combined by a AND
	/// </summary>
	[DataContract]
	public class ExtendedFilterAndNode : ExtendedFilterNode {
		/// <summary>
		/// List of nodes that will be combined by a SQL and
		/// </summary>
		[DataMember]
		public List<ExtendedFilterNode> Nodes { get; set; }

		#region Overrides

		/// <inheritdoc />
		public override string BuildWhereClause(ExtendedFilterQuery queryInfo) {
			var subConditionParts = new List<string>();

			foreach (var filterNode in Nodes) {
				var condition = filterNode.BuildWhereClause(queryInfo);
				if (!string.IsNullOrEmpty(condition))
					subConditionParts.Add(condition);
			}

			// When no child yields usable text, the empty string tells the caller to skip this
			// node; for example, children giving "a = 1" and null produce "(a = 1)".
			if (subConditionParts.Count == 0 || subConditionParts.TrueForAll(string.IsNullOrWhiteSpace))
				return "";

			return "(" + string.Join(" AND ", subConditionParts) + ")";
		}

		/// <inheritdoc />
		internal override List<ExtendedFilterJoin> BuildJoinClause() {
			var joinParts = base.BuildJoinClause();

			foreach (var filterNode in Nodes)
				joinParts.AddRange(filterNode.BuildJoinClause());

			return joinParts;
		}

		/// <inheritdoc />
		public override bool ContainsNodeType<NodeType>() {
			// The search returns on the first match, so children are visited only when the base
			// check fails.
			var baseResult = base.ContainsNodeType<NodeType>();
			if (baseResult)
				return baseResult;

			foreach (var node in Nodes) {
				baseResult = node.ContainsNodeType<NodeType>();
				if (baseResult)
					return baseResult;
			}

			return false;
		}

		#endregion
	}
}
