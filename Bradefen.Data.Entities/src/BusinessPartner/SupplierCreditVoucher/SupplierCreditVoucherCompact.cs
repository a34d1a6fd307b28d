/*
 * Summarises a versioned supplier credit voucher: header, net total, the voucher number and its
 * items. It follows the same header layout as the other compact supplier documents and differs in
 * carrying CreditVoucherNumber.
 */
using Bradefen.Data.Entities.Merchandise.Articles;
using System;
using System.Collections.Generic;

namespace Bradefen.Data.Entities.BusinessPartner.SupplierCreditVoucher;

public class SupplierCreditVoucherCompact : BaseEntity
{
    /// <summary>
    /// Starts Items as an empty list, so items can be added to a new voucher straight away.
    /// </summary>
    public SupplierCreditVoucherCompact()
    {
        Items = new List<SupplierCreditVoucherItemCompact>();
    }

    public virtual int Number
    {
        get;
        set;
    }

    public virtual DateTime Date
    {
        get;
        set;
    }

    public virtual int SupplierI3D
    {
        get;
        set;
    }

    public virtual string AdditionalText
    {
        get;
        set;
    }

    public virtual string Reciever
    {
        get;
        set;
    }

    public virtual decimal NetPrice
    {
        get;
        set;
    }

    public virtual int State
    {
        get;
        set;
    }

    /// <summary>
    /// Each item also carries a Version, which lets items be matched to a specific header version.
    /// </summary>
    public virtual int Version
    {
        get;
        set;
    }

    public virtual bool FinalVersion
    {
        get;
        set;
    }

    /// <summary>
    /// A string, kept apart from the integer Number above.
    /// </summary>
    public virtual string CreditVoucherNumber
    {
        get;
        set;
    }

    public virtual int DocDirI3D
    {
        get;
        set;
    }

    public virtual IList<SupplierCreditVoucherItemCompact> Items
    {
        get;
        set;
    }
}
