/*
 * Extends ReceiptContractDTO with one serialized int, OriginalI3D, alongside the contract's own
 * data members.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts.ContractLists
{
    [DataContract]
    public class ReceiptContractVersionDTO:ReceiptContractDTO
    {
        [DataMember]
        public int OriginalI3D { get; set; }
    }
}
