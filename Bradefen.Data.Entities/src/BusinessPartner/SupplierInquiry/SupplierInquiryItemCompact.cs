/*
 * Describes one inquiry line: parent inquiry, version, position, article, quantity, text and a
 * manufacturer name.
 */
using Bradefen.Data.Entities.Merchandise.Articles;

namespace Bradefen.Data.Entities.BusinessPartner.SupplierInquiry;

public class SupplierInquiryItemCompact : BaseEntity
{
    public virtual int SupplierInquiryI3D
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

    public virtual string Text
    {
        get;
        set;
    }

    /// <summary>
    /// The manufacturer is held as free text, not as a link to a Supplier record.
    /// </summary>
    public virtual string Manufacturer
    {
        get;
        set;
    }
}
