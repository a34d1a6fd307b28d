/*
 * Holds purchase figures for one article: prices and quantities as doubles, a nullable stock
 * reference, the last purchase date and a reverse-charge flag. QuantityIncoming is the only
 * decimal here, so adding it to the double quantities needs an explicit cast.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Warehousing;

[DataContract]
public class ArticlePurchaseInfoDTO : BaseDTO
{
    [DataMember]
    public string ManufacturerCode { get; set; }

    [DataMember]
    public double PurchasePrice { get; set; }

    [DataMember]
    public double ArticleStock { get; set; }

    [DataMember]
    public int? StockI3D { get; set; }

    [DataMember]
    public double MinimumQuantity { get; set; }

    [DataMember]
    public double OrderQuantity { get; set; }

    [DataMember]
    public double AvailableQuantity { get; set; }

    [DataMember]
    public double MinimumPurchaseQuantity { get; set; }

    [DataMember]
    public double LastPurchasePrice { get; set; }

    [DataMember]
    public DateTime? LastPurchaseDate { get; set; }

    [DataMember]
    public bool IsReverseChargeArticle { get; set; }

    [DataMember]
    public decimal QuantityIncoming { get; set; }
}
