/*
 * One invoice line with decimal quantity and price, its own currency string, and the supplier
 * article and customer references nested in full. A serialized item therefore carries both
 * reference objects, not only their keys.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Statistics.MspCollectors
{
    [DataContract]
    public class MspCollectorInvoiceItemsDTO : BaseDTO
    {
        [DataMember]
        public int MspCollectorInvoiceHeadI3D { get; set; }
        [DataMember]
        public decimal Quantity { get; set; }
        [DataMember]
        public decimal Price { get; set; }
        [DataMember]
        public string Currency { get; set; }
        [DataMember]
        public MspArticleReferencesDTO ArticleReferences { get; set; }
        [DataMember]
        public MspCustomerReferencesDTO CustomerReferences { get; set; }
    }
}
