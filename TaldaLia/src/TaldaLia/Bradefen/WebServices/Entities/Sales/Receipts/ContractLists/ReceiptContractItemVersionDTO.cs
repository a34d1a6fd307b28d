/*
 * Extends ReceiptContractItemDTO with two serialized non-nullable ints, OriginalI3D and
 * ReceiptVersionI3D.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts.ContractLists
{
    [DataContract]
    public class ReceiptContractItemVersionDTO : ReceiptContractItemDTO
    {
        [DataMember]
        public int OriginalI3D { get; set; }
        [DataMember]
        public int ReceiptVersionI3D { get; set; }
    }
}
