/*
 * Serializable article line of an RMA send-back that wraps an RmaArticleDTO with error description
 * and accessories text for the supplier.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Support.RmaArea
{
    [DataContract]
    public class RmaSendBackArticleDTO : BaseDTO
    {
        [DataMember] public RmaArticleDTO RmaArticle { get; set; }
        [DataMember] public string ErrorDescriptionForSupplier { get; set; }
        [DataMember] public string AccessoriesForSupplier { get; set; }
    }
}
