/*
 * Extends ReceiptOrderDTO with OriginalI3D, and the base constructor still seeds Items.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Sales.Receipts.Orders
{
    [DataContract]
    public class ReceiptOrderVersionDTO : ReceiptOrderDTO
    {
        [DataMember]
        public int OriginalI3D { get; set; }
    }
}
