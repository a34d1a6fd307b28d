/*
 * Adds OriginalI3D and ReceiptVersionI3D to ReceiptDeliveryListItemDTO; every member of that class
 * is inherited and carried along.
 */
namespace Bradefen.Data.WebServices.Sales.Receipts.DeliveryLists
{
    using System.Runtime.Serialization;
    using Bradefen.Interfaces.Sales.Receipts;

    [DataContract]
    public class ReceiptDeliveryListItemVersionDTO : ReceiptDeliveryListItemDTO
    {
        [DataMember]
        public int OriginalI3D { get; set; }

        [DataMember]
        public int ReceiptVersionI3D { get; set; }
    }
}
