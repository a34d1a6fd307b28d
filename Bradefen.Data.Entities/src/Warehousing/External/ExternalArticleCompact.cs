/*
 * Holds a compact distributor article row: distributor reference, object and name, codes, weight,
 * links, prices, material group, description, availability and import date.
 */
using System;
using Bradefen.Data.Entities.Buying.External;

namespace Bradefen.Data.Entities.Warehousing.External;

public class ExternalArticleCompact : BaseEntity
{
    /// <summary>
    /// DistributorI3D, Distributor and DistributorName are stored separately, and nothing here
    /// keeps them in agreement.
    /// </summary>
    public virtual int DistributorI3D { get; set; }
    public virtual Distributor? Distributor { get; set; }
    public virtual string? DistributorName { get; set; }
    public virtual string? EANCode { get; set; }
    public virtual string? ManufacturerCode { get; set; }
    public virtual double NetWeight { get; set; }
    public virtual string? DatasheetWebLink { get; set; }
    public virtual string? PictureWebLink { get; set; }
    /// <summary>
    /// Prices are decimal here, while ExternalArticle keeps its prices as double; EVP is a nullable
    /// decimal.
    /// </summary>
    public virtual decimal SellPrice { get; set; }
    public virtual decimal PurchasePrice { get; set; }
    public virtual string? EGISNumber { get; set; }
    public virtual DistributorMaterialGroup? MaterialGroup { get; set; }
    public virtual decimal? EVP { get; set; }
    public virtual string? Description { get; set; }
    public virtual double QuantityAvailable { get; set; }
    public virtual DateTime? ImportDate { get; set; }
}
