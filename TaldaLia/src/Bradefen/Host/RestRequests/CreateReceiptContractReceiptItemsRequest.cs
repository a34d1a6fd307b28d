/*
 * Request body for creating contract items on a ReceiptContractDTO for the contract type
 * ContractTypeI3D.
 */
using TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts.ContractLists;
using System.Runtime.Serialization;

namespace Bradefen.Host.RestRequests
{
    [DataContract]
    public class CreateReceiptContractReceiptItemsRequest
    {
        [DataMember]
        public ReceiptContractDTO Receipt { get; set; }

        [DataMember]
        public int ContractTypeI3D { get; set; }
    }
}
