/*
 * Links a produced article, through ProducedArticleI3D, to a preview of a material article, with a
 * decimal quantity and a free comment.
 */
using Bradefen.Data.WebServices.Warehousing;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Warehousing;

[DataContract]
public class ArticleProductionMaterialDTO : BaseDTO
{
    [DataMember]
    public int ProducedArticleI3D { get; set; }

    [DataMember]
    public ArticlePreviewDTO MaterialArticle { get; set; }

    [DataMember]
    public decimal Quantity { get; set; }

    [DataMember]
    public string Comment { get; set; }
}
