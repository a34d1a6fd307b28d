/*
 * Request body that names a receipt cart and one of its items by key, with the new quantity for
 * that item.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    [DataContract]
    public class UpdateArticleQuantityInReceiptCartRequest
    {
        [DataMember]
        public int ReceiptCartI3D { get; set; }
        [DataMember]
        public int ItemI3D { get; set; }
        /// <summary>
        /// Decimal, so the quantity can hold fractional amounts.
        /// </summary>
        [DataMember]
        public decimal NewQuantity { get; set; }
    }
}
