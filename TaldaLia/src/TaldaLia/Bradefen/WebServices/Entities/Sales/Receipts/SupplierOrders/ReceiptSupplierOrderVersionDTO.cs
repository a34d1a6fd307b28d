using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts.SupplierOrders
{
    /// <summary>
    /// Sales.Receipt Version structure used for the web service
    /// </summary>
    [DataContract]
    public class ReceiptSupplierOrderVersionDTO : ReceiptSupplierOrderDTO
    {
        /// <summary>
        /// Snapshot of a supplier order within a version; OriginalI3D refers to the order it was
        /// copied from.
        /// </summary>
        [DataMember]
        public int OriginalI3D { get; set; }
    }
}
