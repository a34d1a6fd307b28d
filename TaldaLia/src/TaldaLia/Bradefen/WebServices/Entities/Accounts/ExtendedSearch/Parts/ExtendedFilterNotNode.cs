/*
 * Negates one child filter node by wrapping its WHERE fragment in NOT, and passes its joins and
 * the type search straight through.
 */
#nullable disable
using TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.Parts;
using TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.QueryHelpers;

using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.Parts
{
        [DataContract]
        public class ExtendedFilterNotNode : ExtendedFilterNode
        {
                [DataMember]
                public ExtendedFilterNode Node { get; set; }
                /// <summary>
                /// An empty child fragment gives an empty result rather than NOT (), so a parent
                /// can skip this node. For example, a child fragment x = 1 gives NOT (x = 1).
                /// </summary>
                public override string BuildWhereClause(ExtendedFilterQuery queryInfo)
                {
                        string whereClause = Node.BuildWhereClause(queryInfo);
                        return string.IsNullOrEmpty(whereClause) ? "" : "NOT (" + Node.BuildWhereClause(queryInfo) + ")";
                }

                /// <summary>
                /// Starts from the base's empty list and adds the child's joins, so the negation
                /// needs no joins of its own.
                /// </summary>
                internal override List<ExtendedFilterJoin> BuildJoinClause()
                {
                        var joins = base.BuildJoinClause();
                        joins.AddRange(Node.BuildJoinClause());
                        return joins;
                }
                /// <summary>
                /// True if this node matches the type; otherwise the answer comes from the child.
                /// </summary>
                public override bool ContainsNodeType<NodeType>()
                {
                        var contains = base.ContainsNodeType<NodeType>();
                        if (contains) return contains;
                        return Node.ContainsNodeType<NodeType>();
                }
        }
}
