/*
 * Filters accounts by whether a receipt of the kind in ReceiptKind exists within a date range. It
 * builds an EXISTS subquery on the receipt head table the join helper picks for that kind.
 */
#nullable disable
using TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.QueryHelpers;

using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.Parts
{
        [DataContract]
        public class ExtendedFilterReceiptDateNode : ExtendedFilterDateRangeNode
        {
                [DataMember]
                public global::Bradefen.Interfaces.BradefenObjectKindNumeric ReceiptKind { get; set; }
                /// <summary>
                /// Names the Date column of the helper's receipt head alias. BuildWhereClause below
                /// does not use it and writes head.Date in its own subquery.
                /// </summary>
                public override string ColumnName
                {
                        get
                        {
                                return $"{ExtendedFilterJoinClauseHelper.GetReceiptAlias(ReceiptKind, isItem: false)}.Date";
                        }
                }
                public override string BuildWhereClause(ExtendedFilterQuery queryInfo)
                {
                        // With neither bound set, the node adds no condition.
                        if (!DateFrom.HasValue && !DateTo.HasValue)
                        {
                                return "";
                        }

                        // The head table is aliased head and tied to the outer account row by the
                        // helper's condition. Each set bound is then appended with AND as a
                        // parameter.
                        string whereClause = $"EXISTS(SELECT head.I3D FROM {ExtendedFilterJoinClauseHelper.GetReceiptTableName(ReceiptKind, false)} head WHERE {ExtendedFilterJoinClauseHelper.GetReceiptHeadAccountCondition(ReceiptKind)} ";

                        if (DateFrom.HasValue)
                        {
                                // DateFrom is cut to midnight, so its time of day is ignored and
                                // the bound is inclusive.
                                whereClause += $"AND head.Date >= {queryInfo.ConvertToParam(DateFrom.Value.Date)} ";
                        }
                        if (DateTo.HasValue)
                        {
                                // The upper bound is exclusive at the start of the next day, so
                                // all of the DateTo day counts. For example, DateTo on day D at
                                // 15:00 gives head.Date before midnight of D+1.
                                whereClause += $"AND head.Date < {queryInfo.ConvertToParam(DateTo.Value.Date.AddDays(1))} ";
                        }
                        whereClause += ")";
                        return whereClause;
                }
        }
}
