/*
 * Filter criteria for production material lines. It does not derive from BaseDTO, and every
 * criterion is an array, a nullable int or a string, so each can be left null.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Warehousing;

[DataContract]
public class ArticleProductionMaterialFilter
{
    [DataMember]
    public int[] I3Ds { get; set; }

    [DataMember]
    public int? ProducedArticleI3D { get; set; }

    [DataMember]
    public string CommentSearchText { get; set; }
}
