/*
 * Adapts an article imported from a distributor to the IArticle interface. Its stored properties
 * hold the distributor data, and the IArticle members without storage are computed from them or
 * fixed. Every such member has an empty setter, so writes through it are discarded and values must
 * be set on the underlying property, for example SuggestedRetailPrice instead of GrossPrice.
 */
using System;
using System.Collections.Generic;
using Bradefen.Data.Entities.Buying.External;
using Bradefen.Data.Entities.EDI.ArticleExport;

namespace Bradefen.Data.Entities.Warehousing.External;

[Serializable]
public class ExternalArticle : PersistedEntity, IArticle
{
    /// <summary>
    /// Backing list for ArticleAccessories; starts null and is created on first read.
    /// </summary>
    private IList<IArticle> _ArticleAccessories;

    public virtual int I3D { get; set; }

    public virtual Distributor? Distributor { get; set; }
    public virtual string? ManufacturerCode { get; set; }
    public virtual double PurchasePrice { get; set; }
    public virtual double SuggestedRetailPrice { get; set; }
    public virtual string? Availability { get; set; }
    public virtual string? Manufacturer { get; set; }
    public virtual string? Language { get; set; }
    public virtual string? EANCode { get; set; }
    public virtual string? FollowUpArticle { get; set; }
    public virtual string? Warranty { get; set; }
    public virtual string? SpecialPurchasePrice { get; set; }
    public virtual DateTime? SpecialPurchasePriceValidUntil { get; set; }
    public virtual string? Height { get; set; }
    public virtual string? Width { get; set; }
    public virtual string? Length { get; set; }
    public virtual string? Weight { get; set; }
    public virtual string? DatasheetWebLink { get; set; }
    public virtual string? PictureWebLink { get; set; }
    public virtual double RawPurchasePrice { get; set; }
    public virtual string? DistributorCode { get; set; }
    public virtual string? MainArticle { get; set; }
    public virtual string? AdditionalArticle { get; set; }
    public virtual double NetWeight { get; set; }
    public virtual string? Description { get; set; }
    public virtual DateTime? ImportDate { get; set; }
    public virtual string? EGISNumber { get; set; }
    public virtual string? ProductLine { get; set; }
    public virtual double ListPrice { get; set; }
    public virtual DistributorMaterialGroup? MaterialGroup { get; set; }
    public virtual double QuantityAvailable { get; set; }
    public virtual double? PackingQuantity { get; set; }
    public virtual double? MinimumOrderQuantity { get; set; }

    /// <summary>
    /// ArticleCode always reads as an empty string and ignores writes.
    /// </summary>
    public virtual string? ArticleCode
    {
        get { return ""; }
        set
        {
        }
    }

    /// <summary>
    /// TaxRate always reads 0 and ignores writes, so this type carries no tax rate of its own.
    /// </summary>
    public virtual double TaxRate
    {
        get { return 0; }
        set
        {
        }
    }

    /// <summary>
    /// Price1 is a plain auto-property, so unlike the computed members around it a value assigned
    /// to it is kept.
    /// </summary>
    public double Price1 { get; set; }

    /// <summary>
    /// Returns the same list on every read, so accessories must be added to the returned list;
    /// assigning a new list does nothing.
    /// </summary>
    public virtual IList<IArticle> ArticleAccessories
    {
        get
        {
            if (_ArticleAccessories == null)
            {
                _ArticleAccessories = new List<IArticle>();
            }

            return _ArticleAccessories;
        }
        set
        {
        }
    }

    /// <summary>
    /// Reads SuggestedRetailPrice: with SuggestedRetailPrice at 119.0, GrossPrice returns 119.0,
    /// and setting GrossPrice to 100 leaves both at 119.0.
    /// </summary>
    public virtual double GrossPrice
    {
        get { return SuggestedRetailPrice; }
        set
        {
        }
    }

    /// <summary>
    /// Reads QuantityAvailable; writes are dropped.
    /// </summary>
    public virtual double Quantity
    {
        get { return QuantityAvailable; }
        set
        {
        }
    }

    /// <summary>
    /// The three material group members read from MaterialGroup and return an empty string when it
    /// is null.
    /// </summary>
    public virtual string? MainMaterialGroup
    {
        get
        {
            if (MaterialGroup != null)
            {
                return MaterialGroup.MaterialGroup;
            }
            else
            {
                return "";
            }
        }
        set
        {
        }
    }

    public virtual string? SubMaterialGroup1
    {
        get
        {
            if (MaterialGroup != null)
            {
                return MaterialGroup.SubMaterialGroup1;
            }
            else
            {
                return "";
            }
        }
        set
        {
        }
    }

    public virtual string? SubMaterialGroup2
    {
        get
        {
            if (MaterialGroup != null)
            {
                return MaterialGroup.SubMaterialGroup2;
            }
            else
            {
                return "";
            }
        }
        set
        {
        }
    }

    /// <summary>
    /// Mirrors Manufacturer; writes are dropped.
    /// </summary>
    public virtual string? ManufacturerName
    {
        get { return Manufacturer; }
        set
        {
        }
    }

    public virtual string? ShortDescription
    {
        get { return ""; }
        set
        {
        }
    }

    /// <summary>
    /// Mirrors the string Weight as it stands, with no parsing or unit conversion.
    /// </summary>
    public virtual string? ArticleWeight
    {
        get { return Weight; }
        set
        {
        }
    }

    /// <summary>
    /// Unlike the material group members, this returns null, not an empty string, when Distributor
    /// is null.
    /// </summary>
    public virtual string? DistributorName
    {
        get
        {
            if (Distributor != null)
            {
                return Distributor.Name;
            }
            else
            {
                return null;
            }
        }
        set
        {
        }
    }
}
