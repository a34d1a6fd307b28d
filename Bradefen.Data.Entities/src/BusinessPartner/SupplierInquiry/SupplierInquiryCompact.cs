/*
 * Summarises a versioned supplier inquiry with its header, net total and items. Unlike the sibling
 * documents it has no extra external number field.
 */
using Bradefen.Data.Entities.Merchandise.Articles;
using System;
using System.Collections.Generic;

namespace Bradefen.Data.Entities.BusinessPartner.SupplierInquiry;

public class SupplierInquiryCompact : BaseEntity
{
    /// <summary>
    /// Starts Items empty so new inquiries can be filled without a null check.
    /// </summary>
    public SupplierInquiryCompact()
    {
        Items = new List<SupplierInquiryItemCompact>();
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
    /// Version numbers the revision; FinalVersion flags one of them independently.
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

    public virtual int DocDirI3D
    {
        get;
        set;
    }

    public virtual IList<SupplierInquiryItemCompact> Items
    {
        get;
        set;
    }
}
