/*
 * Request body for saving a list of receipt contract items together with the contract type
 * ContractTypeI3D.
 */
using TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts.ContractLists;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Host.RestRequests
{
    [DataContract]
    public class SaveReceiptContractReceiptItemsRequest
    {
        [DataMember]
        public List<ReceiptContractItemDTO> ReceiptContractItems { get; set; }

        [DataMember]
        public int ContractTypeI3D { get; set; }
    }
}
