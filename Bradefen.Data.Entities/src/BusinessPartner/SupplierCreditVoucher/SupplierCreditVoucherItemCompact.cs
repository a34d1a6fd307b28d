/*
 * Describes one line of a supplier credit voucher: its parent voucher, version, position, article,
 * quantity and free text.
 */
using Bradefen.Data.Entities.Merchandise.Articles;

namespace Bradefen.Data.Entities.BusinessPartner.SupplierCreditVoucher;

public class SupplierCreditVoucherItemCompact : BaseEntity
{
    /// <summary>
    /// Holds the parent's key as a plain integer rather than an object reference.
    /// </summary>
    public virtual int SupplierCreditVoucherI3D
    {
        get;
        set;
    }

    public virtual int Version
    {
        get;
        set;
    }

    /// <summary>
    /// Orders the line within its voucher.
    /// </summary>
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
}
