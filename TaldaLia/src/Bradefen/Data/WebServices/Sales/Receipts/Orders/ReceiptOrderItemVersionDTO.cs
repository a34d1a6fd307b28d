/*
 * Carries an order position as a version: every ReceiptOrderItemDTO member plus OriginalI3D and
 * ReceiptVersionI3D, both plain ints that read 0 when unset.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Sales.Receipts.Orders
{
    /// <summary>
    /// The order item version DTO
    /// </summary>
    [DataContract]
    public class ReceiptOrderItemVersionDTO : ReceiptOrderItemDTO
    {
        [DataMember]
        public int OriginalI3D { get; set; }

        [DataMember]
        public int ReceiptVersionI3D { get; set; }
    }
}
