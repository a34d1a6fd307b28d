/*
 * Criteria for selecting production steps. IsActive is nullable, so it can carry true, false or no
 * value at all.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Warehousing;

[DataContract]
public class ArticleProductionStepFilter
{
    [DataMember]
    public int[] I3Ds { get; set; }

    [DataMember]
    public int? ProducedArticleI3D { get; set; }

    [DataMember]
    public bool? IsActive { get; set; }
}
