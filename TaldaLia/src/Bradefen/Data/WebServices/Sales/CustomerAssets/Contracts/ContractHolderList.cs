/*
 * Summarises one contract holder for billing: the holder's ID and name, the total, selected and
 * billing contract counts, and the send kind.
 */
namespace Bradefen.Data.WebServices.Sales.CustomerAssets.Contracts
{
    using System.Runtime.Serialization;
    using Bradefen.Interfaces.CustomerArea;

    [DataContract]
    public class ContractHolderList
    {
        [DataMember]
        public int HolderID { get; set; }

        [DataMember]
        public string HolderName { get; set; }

        /// <summary>
        /// The three counts are stored as given. Nothing here keeps SelectedContractCount or
        /// ContractCountForBilling within TotalContractCount.
        /// </summary>
        [DataMember]
        public int TotalContractCount { get; set; }

        [DataMember]
        public int SelectedContractCount { get; set; }

        [DataMember]
        public int ContractCountForBilling { get; set; }

        [DataMember]
        public AssetSendType SendKind { get; set; }
    }
}
