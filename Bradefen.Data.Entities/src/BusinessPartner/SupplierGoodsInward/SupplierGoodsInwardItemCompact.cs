/*
 * Describes one received line: its parent document and version, position, article, two quantities,
 * text, price and an optional VAT link.
 */
using Bradefen.Data.Entities.Merchandise.Articles;

namespace Bradefen.Data.Entities.BusinessPartner.SupplierGoodsInward;

public class SupplierGoodsInwardItemCompact : BaseEntity
{
    public virtual int SupplierGoodsInwardI3D
    {
        get;
        set;
    }

    public virtual int Version
    {
        get;
        set;
    }

    public virtual int Position
    {
        get;
        set;
    }

    public virtual ArticleCompact Article
    {
        get;
        set;
    }

    public virtual int Quantity
    {
        get;
        set;
    }

    /// <summary>
    /// Stored apart from Quantity, so the received and calculated quantities can differ on the same
    /// line.
    /// </summary>
    public virtual int QuantityCalculated
    {
        get;
        set;
    }

    public virtual string Text
    {
        get;
        set;
    }

    /// <summary>
    /// A decimal, so amounts avoid binary floating-point rounding.
    /// </summary>
    public virtual decimal Price
    {
        get;
        set;
    }

    /// <summary>
    /// Nullable, so a line may have no VAT entry.
    /// </summary>
    public virtual int? VatI3D
    {
        get;
        set;
    }
}
