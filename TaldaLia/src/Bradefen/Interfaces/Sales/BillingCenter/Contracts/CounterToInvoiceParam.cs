using System;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Sales.BillingCenter.Contracts
{
    /// <summary>
    /// Object to bill camber
    /// </summary>
    [DataContract]
    public class CounterToInvoiceParam
    {
        /// <summary>
        /// Counter ID
        /// </summary>
        [DataMember]
        public int CounterI3D { get; set; }

        /// <summary>
        /// Contractitem ID
        /// </summary>
        [DataMember]
        public int ContractItemI3D { get; set; }

        /// <summary>
        /// paged type
        /// </summary>
        [DataMember]
        public int MasterDataListI3D { get; set; }

        /// <summary>
        /// Date of last paid counter
        /// </summary>
        [DataMember]
        public DateTime LastEntryDate { get; set; }

        /// <summary>
        /// Last paid Counter
        /// </summary>
        [DataMember]
        public int LastEntryValue { get; set; }

        /// <summary>
        /// counter deducted
        /// </summary>
        [DataMember]
        public int RemovedCounter { get; set; }

        /// <summary>
        /// startdate of first billing
        /// </summary>
        [DataMember]
        public DateTime StartCalculateDate { get; set; }

        /// <summary>
        /// first billing counter number
        /// </summary>
        [DataMember]
        public int StartCalculateValue { get; set; }

        /// <summary>
        /// ID of the article, which should be contingent rated
        /// </summary>
        [DataMember]
        public int ArticleI3D { get; set; }

        /// <summary>
        /// Freimenge / Freieinheiten
        /// </summary>
        [DataMember]
        public int FreeCount { get; set; }

        /// <summary>
        /// IsPoolFreeCount
        /// </summary>
        [DataMember]
        public bool IsPoolFreeCount { get; set; }

        /// <summary>
        /// A plain int rather than an enum, so any number deserializes without error.
        /// </summary>
        [DataMember]
        public int CounterKind { get; set; }

        /// <summary>
        /// Description of the counter
        /// </summary>
        [DataMember]
        public String CounterDescription { get; set; }

        /// <summary>
        /// pole price for billing
        /// </summary>
        [DataMember]
        public decimal? PollPrice { get; set; }

        /// <summary>
        /// Using a Contingent Contract
        /// </summary>
        [DataMember]
        public int ContingentContractI3D { get; set; }
    }
}
