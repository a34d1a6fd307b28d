/*
 * Bundles per-customer counts of related documents and activities, mostly as total and open pairs,
 * together with state and dunning values and grouped breakdowns of contracts by type and tickets
 * by state. It does not derive from BaseDTO, so CustomerI3D is the only member that ties an
 * instance to its customer.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Accounts
{
    [DataContract]
    public class AccountRelatedInformationDTO
    {
        [DataMember]
        public int CustomerI3D { get; set; }
        /// <summary>
        /// The counts come in pairs, such as OfferCount and OpenOfferCount, and all are plain ints
        /// that default to 0 when not filled.
        /// </summary>
        [DataMember]
        public int OfferCount { get; set; }
        [DataMember]
        public int OpenOfferCount { get; set; }
        [DataMember]
        public int OrderCount { get; set; }
        [DataMember]
        public int OpenOrderCount { get; set; }
        [DataMember]
        public int DeliveryListCount { get; set; }
        [DataMember]
        public int OpenDeliveryListCount { get; set; }
        [DataMember]
        public int PickupListCount { get; set; }
        [DataMember]
        public int OpenPickupListCount { get; set; }
        [DataMember]
        public int InvoiceCount { get; set; }
        [DataMember]
        public int OpenInvoiceCount { get; set; }
        [DataMember]
        public int CreditVoucherCount { get; set; }
        [DataMember]
        public int OpenCreditVoucherCount { get; set; }
        [DataMember]
        public int ContractCount { get; set; }
        [DataMember]
        public int OpenContractCount { get; set; }
        [DataMember]
        public int TicketCount { get; set; }
        [DataMember]
        public int OpenTicketCount { get; set; }
        /// <summary>
        /// Tickets are the only counts that carry a closed count beside the total and open counts.
        /// </summary>
        [DataMember]
        public int ClosedTicketCount { get; set; }
        [DataMember]
        public int OpenCRM { get; set; }
        [DataMember]
        public int OpenReminder { get; set; }
        /// <summary>
        /// CustomerState and DunningLevel are raw ints with no enum or range check in this class.
        /// </summary>
        [DataMember]
        public int CustomerState { get; set; }
        [DataMember]
        public int DunningLevel { get; set; }
        /// <summary>
        /// Both grouped lists are null unless assigned, so consumers should not assume an empty
        /// list when no groups exist.
        /// </summary>
        [DataMember]
        public List<ContractsCounterGroupedByContractTypeDTO> ContractsCounterGroupedByContractType { get; set; }
        [DataMember]
        public List<TicketCounterGroupedByStateDTO> TicketCounterGroupedByState { get; set; }
        [DataMember]
        public int ArticleCount { get; set; }
    }
}
