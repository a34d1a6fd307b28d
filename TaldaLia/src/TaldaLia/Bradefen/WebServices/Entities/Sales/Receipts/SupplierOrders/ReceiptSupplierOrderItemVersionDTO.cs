using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts.SupplierOrders
{
    /// <summary>
    /// Sales.Receipt Item Version structure used for the web service
    /// </summary>
    [DataContract]
    public class ReceiptSupplierOrderItemVersionDTO : ReceiptSupplierOrderItemDTO
    {
        /// <summary>
        /// Item snapshot in a receipt version. OriginalI3D refers to the current item, and
        /// ReceiptVersionI3D to the version it belongs to.
        /// </summary>
        [DataMember]
        public int OriginalI3D { get; set; }

        [DataMember]
        public int ReceiptVersionI3D { get; set; }
    }
}
