/*
 * Base of a filter tree that is turned into SQL text. Each node builds its WHERE fragment through
 * an ExtendedFilterQuery, reports the joins it needs, and can be searched for a node type. The NOT
 * and OR nodes override these members to recurse into their children.
 */
#nullable disable
using TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.QueryHelpers;

using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.Parts
{
        [DataContract]
        public abstract class ExtendedFilterNode
        {
                public abstract string BuildWhereClause(ExtendedFilterQuery queryInfo);

                internal virtual List<ExtendedFilterJoin> BuildJoinClause()
                {
                        return new List<ExtendedFilterJoin>();
                }

                /// <summary>
                /// Lets ExtendedFilterJoinClauseHelper turn the collected joins into text. A null
                /// result becomes an empty string, so callers can append it directly.
                /// </summary>
                public string GetJoinClause()
                {
                        var joins = BuildJoinClause();
                        ExtendedFilterJoinClauseHelper helper = new ExtendedFilterJoinClauseHelper();
                        return helper.GetJoins(joins) ?? string.Empty;
                }
                /// <summary>
                /// Base case of the type search: a leaf node only tests itself.
                /// </summary>
                public virtual bool ContainsNodeType<NodeType>() where NodeType : ExtendedFilterNode
                {
                        return this is NodeType;
                }
        }
}
