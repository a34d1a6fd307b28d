/*
 * Asks to add a quantity of one article to a receipt cart; Quantity is a decimal, so fractional
 * amounts fit.
 */
namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    using System.Runtime.Serialization;

    [DataContract]
    public class AddArticleToReceiptCartRequest
    {
        [DataMember]
        public int ReceiptCartI3D { get; set; }

        [DataMember]
        public int ArticleI3D { get; set; }

        [DataMember]
        public decimal Quantity { get; set; }
    }
}
