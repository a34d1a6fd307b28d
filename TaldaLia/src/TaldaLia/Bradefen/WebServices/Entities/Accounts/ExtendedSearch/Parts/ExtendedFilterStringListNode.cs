/*
 * Base for filters that match one column against a list of strings. By default it uses IN for
 * exact membership; when a subclass turns on FilterAsLikeSearch it uses contains-style LIKE tests
 * joined by OR. Subclasses supply the column name.
 */
#nullable disable
using TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.QueryHelpers;

using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
namespace TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.Parts
{
        [DataContract]
        public abstract class ExtendedFilterStringListNode : ExtendedFilterNode
        {
                [DataMember]
                public List<string> Values { get; set; }

                /// <summary>
                /// The search mode comes from the subclass type, not from the message.
                /// </summary>
                [IgnoreDataMember]
                internal virtual bool FilterAsLikeSearch => false;

                internal abstract string ColumnName { get; }

                public override string BuildWhereClause(ExtendedFilterQuery queryInfo)
                {

                        // An empty list does not drop the filter; it matches rows where the column
                        // is NULL.
                        if (Values.Count < 1)
                        {
                                return ColumnName + " IS NULL";
                        }

                        var sqlStatement = "";
                        // Each value becomes a query parameter, and the mode flag is passed to the
                        // conversion as well.
                        var sqlParams = queryInfo.ConvertToParamList(Values, FilterAsLikeSearch);

                        if (FilterAsLikeSearch)
                        {
                                sqlStatement = "(";

                                for (int i = 0; i < sqlParams.Count; i++)
                                {
                                        // Each parameter is tested as a substring, with NULL
                                        // treated as empty, and the tests are joined by OR. For
                                        // example, two values give (ISNULL(col,'') LIKE '%'+p1+'%'
                                        // OR ISNULL(col,'') LIKE '%'+p2+'%' ).
                                        sqlStatement += $"ISNULL({ColumnName},'') LIKE '%'+{sqlParams[i]}+'%' ";
                                        if (i < sqlParams.Count - 1)
                                        {
                                                sqlStatement += "OR ";
                                        }
                                }
                                sqlStatement += ")";
                        }
                        else
                        {
                                // Exact mode puts all parameters into one IN list, so rows with a
                                // NULL column do not match.
                                sqlStatement = ColumnName + " IN (" + string.Join(",", sqlParams) + ")";
                        }
                        return sqlStatement;
                }
        }
}
