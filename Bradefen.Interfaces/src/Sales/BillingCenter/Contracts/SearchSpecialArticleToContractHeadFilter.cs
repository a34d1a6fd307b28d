/*
 * Holds id, number and text lists plus two date ranges and a billing switch for searching special
 * articles assigned to contract heads; no constructor, so every list starts null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Sales.BillingCenter.Contracts
{
    [DataContract]
    public class SearchSpecialArticleToContractHeadFilter
    {
        [DataMember] public IList<int> HeadI3DList { get; set; }
        [DataMember] public IList<int> ContractI3DList { get; set; }
        /// <summary>
        /// Customer and contract numbers are int lists, while names, descriptions and external ids
        /// are string lists.
        /// </summary>
        [DataMember] public IList<int> CustomerNumberList { get; set; }
        [DataMember] public IList<string> DescriptionList { get; set; }
        [DataMember] public IList<string> DescriptionLongList { get; set; }
        [DataMember] public IList<string> ExternalIDList { get; set; }
        [DataMember] public IList<int> ContractNumberList { get; set; }
        [DataMember] public IList<string> CustomerNameList { get; set; }
        /// <summary>
        /// BillingDateValidFrom/To and ImportDateFrom/To form two separate ranges; a null bound
        /// leaves that side unset.
        /// </summary>
        [DataMember] public DateTime? BillingDateValidFrom { get; set; }
        [DataMember] public DateTime? BillingDateValidTo { get; set; }
        [DataMember] public DateTime? ImportDateFrom { get; set; }
        [DataMember] public DateTime? ImportDateTo { get; set; }
        /// <summary>
        /// Defaults to false when unset.
        /// </summary>
        [DataMember] public bool ToBillingOnly { get; set; }
    }
}
