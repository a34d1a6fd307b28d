/*
 * Serializable article line of an RMA send-forth that wraps an RmaArticleDTO with supplier error
 * and accessories text, the send-back item it relates to, an optional original forth article, an
 * integer forth action and an optional warehouse.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Support.RmaArea
{
    [DataContract]
    public class RmaSendForthArticleDTO : BaseDTO
    {
        [DataMember] public RmaArticleDTO RmaArticle { get; set; }
        [DataMember] public string ErrorDescriptionFromSupplier { get; set; }
        [DataMember] public string AccessoriesFromSupplier { get; set; }
        [DataMember] public int RmaSendBackItemI3D { get; set; }
        [DataMember] public int? OrigForthArticleI3D { get; set; }

        [DataMember]
        public int ForthActionInt { get; set; }
        [DataMember] public int? ForthWarehouseI3D { get; set; }
    }
}
