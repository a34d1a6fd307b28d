/*
 * Article entry attached to an address, with a status, a billing category, an optional approach
 * zone, multiplier and price, plus the article code and description.
 */
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Sales.Customers.Addresses;

[DataContract]
public class AddressSpecialArticleDTO : BaseDTO
{
    [DataMember]
    public int Status { get; set; }

    [DataMember]
    public int? ApproachZonesI3D { get; set; }

    [DataMember]
    public int ArticleI3D { get; set; }

    [DataMember]
    public int BillingCategory { get; set; }

    [DataMember]
    public int? Multiplier { get; set; }

    /// <summary>
    /// Price is a nullable float, unlike the decimal prices in the order contracts.
    /// </summary>
    [DataMember]
    public float? Price { get; set; }

    [DataMember]
    public int? AddressI3D { get; set; }

    [DataMember]
    public string ArticleCode { get; set; }

    [DataMember]
    public string ArticleDescription { get; set; }
}
