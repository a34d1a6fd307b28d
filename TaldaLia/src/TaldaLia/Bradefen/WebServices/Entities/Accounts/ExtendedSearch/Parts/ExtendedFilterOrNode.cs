/*
 * Combines any number of child filter nodes with OR, drops children that produce no condition, and
 * gathers the joins of every child.
 */
#nullable disable
using TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.Parts;
using TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.QueryHelpers;

using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.Parts
{
        [DataContract]
        public class ExtendedFilterOrNode : ExtendedFilterNode
        {
                [DataMember]
                public List<ExtendedFilterNode> Nodes { get; set; }
                public override string BuildWhereClause(ExtendedFilterQuery queryInfo)
                {
                        List<string> whereClauses = new List<string>();
                        foreach (var n in Nodes)
                        {
                                string whereClause = n.BuildWhereClause(queryInfo);
                                // Children returning null or empty are skipped, so no empty
                                // operand lands between two ORs.
                                if (!string.IsNullOrEmpty(whereClause))
                                {
                                        whereClauses.Add(whereClause);
                                }
                        }
                        // With no usable child the result is an empty string, which the NOT node
                        // also treats as no condition.
                        if (whereClauses.Count == 0)
                        {
                                return "";
                        }
                        // The parentheses keep the OR grouped when the fragment is placed in a
                        // larger condition. For example, fragments a and b give (a OR b).
                        return "(" + string.Join(" OR ", whereClauses) + ")";
                }

                /// <summary>
                /// Joins come from every child, including children whose WHERE fragment was empty.
                /// Duplicates are passed on to the join helper unchanged.
                /// </summary>
                internal override List<ExtendedFilterJoin> BuildJoinClause()
                {
                        var joins = new List<ExtendedFilterJoin>();
                        foreach (var n in Nodes)
                        {
                                joins.AddRange(n.BuildJoinClause());
                        }
                        return joins;
                }

                /// <summary>
                /// Tests itself first, then each child in order, and stops at the first match. An
                /// empty Nodes list gives false.
                /// </summary>
                public override bool ContainsNodeType<NodeType>()
                {
                        var contains = base.ContainsNodeType<NodeType>();
                        if (contains) return contains;
                        foreach (var n in Nodes)
                        {
                                contains = n.ContainsNodeType<NodeType>();
                                if (contains) break;
                        }
                        return contains;
                }
        }
}
