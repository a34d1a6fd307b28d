/*
 * Base for filters that search one text column for a substring. Subclasses name the column, and
 * this class builds the LIKE condition with the text passed as a parameter.
 */
#nullable disable
using TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.QueryHelpers;

using System.Runtime.Serialization;
namespace TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.Parts
{
        [DataContract]
        public abstract class ExtendedFilterStringNode : ExtendedFilterNode
        {
                [DataMember]
                public string SearchText { get; set; }

                internal abstract string ColumnName { get; }

                public override string BuildWhereClause(ExtendedFilterQuery queryInfo)
                {
                        // Blank text does not drop the filter: it matches rows whose column is
                        // NULL, or empty after leading spaces are trimmed.
                        if (string.IsNullOrWhiteSpace(SearchText))
                        {
                                //Trim may be necessary because for some reason sql server doesn't trim under all circumstances
                                return $"LTRIM(ISNULL({ColumnName},'')) LIKE ''";
                        }

                        // The text is wrapped in % and NULL columns compare as empty. For example,
                        // ab gives ISNULL(col,'') LIKE with the parameter value %ab%.
                        var sqlParam = queryInfo.ConvertToParam("%" + SearchText + "%");
                        return $"ISNULL({ColumnName},'') LIKE " + sqlParam;
                }
        }
}
