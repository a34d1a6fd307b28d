/*
 * Filters accounts by text in the receipt items of one kind. An EXISTS subquery joins the receipt
 * head and item tables and matches item text with a contains-style LIKE.
 */
#nullable disable
using TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.QueryHelpers;

using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.Parts
{
        [DataContract]
        public class ExtendedFilterReceiptTextNode : ExtendedFilterStringNode
        {
                [DataMember]
                public global::Bradefen.Interfaces.BradefenObjectKindNumeric ReceiptKind { get; set; }

                /// <summary>
                /// Names the Text column of the helper's item alias for the base class.
                /// BuildWhereClause is overridden here and writes items.Text directly.
                /// </summary>
                internal override string ColumnName
                {
                        get
                        {
                                //Just internal use for queries
                                return $"{ExtendedFilterJoinClauseHelper.GetReceiptAlias(ReceiptKind, isItem: true)}.Text";
                        }
                }
                public override string BuildWhereClause(ExtendedFilterQuery queryInfo)
                {
                        // Blank or whitespace text adds no condition. The base string node instead
                        // matches empty columns in that case.
                        if (string.IsNullOrWhiteSpace(SearchText))
                        {
                                return "";
                        }
                        // Items join heads on ReceiptI3D, and heads link to the outer customer row
                        // when CustomerI3D equals its Number. The text is wrapped in % and passed
                        // as a parameter, so abc matches any item text containing abc.
                        string whereClause =
                                $"EXISTS(SELECT head.I3D FROM {ExtendedFilterJoinClauseHelper.GetReceiptTableName(ReceiptKind, false)} head " +
                                $"INNER JOIN {ExtendedFilterJoinClauseHelper.GetReceiptTableName(ReceiptKind, true)} items ON items.ReceiptI3D = head.I3D " +
                                $"WHERE head.CustomerI3D = {ExtendedFilterJoinClauseHelper.AccountCustomerAlias}.Number " +
                                $"AND items.Text LIKE {queryInfo.ConvertToParam("%" + SearchText + "%")})";
                        return whereClause;
                }
        }
}
