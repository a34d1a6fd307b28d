/*
 * Extends ReceiptDeliveryListDTO with one more serialized member, OriginalI3D, and keeps all
 * inherited members.
 */
namespace Bradefen.Data.WebServices.Sales.Receipts.DeliveryLists
{
    using System.Runtime.Serialization;

    [DataContract]
    public class ReceiptDeliveryListVersionDTO : ReceiptDeliveryListDTO
    {
        [DataMember]
        public int OriginalI3D { get; set; }
    }
}
