/*
 * Adds a master-data-list item to a receipt by sending the whole receipt DTO with the item text,
 * the list's I3D and an assigned contract I3D.
 */
using System.Runtime.Serialization;
using Bradefen.Data.WebServices.Sales.Receipts;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    [DataContract]
    public class CreateMasterDataListReceiptItemRequest
    {
        [DataMember]
        public ReceiptBaseDTO Receipt { get; set; }
        
        [DataMember]
        public string Text { get; set; }

        [DataMember]
        public int MasterDataListI3D { get; set; }

        /// <summary>
        /// Non-nullable, so an omitted contract key arrives as 0.
        /// </summary>
        [DataMember]
        public int AssignedToContractI3D { get; set; }
    }
}
