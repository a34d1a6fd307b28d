/*
 * Substring filter on one numbered CrmText column of the customer alias, reusing the string node's
 * LIKE logic.
 */
#nullable disable
using TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.QueryHelpers;

using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.Parts
{
        [DataContract]
        public class ExtendedFilterVariableCrmFieldNode : ExtendedFilterStringNode
        {
                [DataMember]
                public int FieldNumber { get; set; }

                internal override string ColumnName
                {
                        get
                        {
                                // FieldNumber is appended as written, so 3 selects CrmText3. No
                                // check is made that such a column exists.
                                return $"{ExtendedFilterJoinClauseHelper.AccountCustomerAlias}.CrmText{FieldNumber}";
                        }
                }
        }
}
