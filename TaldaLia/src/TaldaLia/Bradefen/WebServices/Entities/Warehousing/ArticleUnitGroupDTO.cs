/*
 * Names a unit group of an article, linked through ArticleI3D, with a caption and a decimal
 * quantity.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Warehousing;

[DataContract]
public class ArticleUnitGroupDTO : BaseDTO
{
    [DataMember]
    public int ArticleI3D { get; set; }

    [DataMember]
    public string Caption { get; set; }

    [DataMember]
    public decimal Quantity { get; set; }
}
