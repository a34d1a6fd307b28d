/*
 * Header of an import that adds special articles to a contract: contract and optional customer
 * number, short and long texts, billing date, external id, a special-price flag and the list of
 * positions.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.BillingCenter.Contracts
{
    [DataContract]
    public class SpecialArticleToContractHeadImport
    {
        [DataMember]
        public int ContractNumber { get; set; }

        [DataMember]
        public int? CustomerNumber { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string DescriptionLong { get; set; }

        [DataMember]
        public DateTime BillingDate { get; set; }

        [DataMember]
        public string ExternalID { get; set; }

        [DataMember]
        public bool IsBradefenSpecialPrice { get; set; }

        [DataMember]
        public IList<SpecialArticleToContractPosImport> Positions { get; set; }


        /// <summary>
        /// Has no DataMember, so DataContractSerializer skips it: ManualEntry is never sent and
        /// arrives as false after deserialization.
        /// </summary>
        public bool ManualEntry { get; set; }

    }
}
