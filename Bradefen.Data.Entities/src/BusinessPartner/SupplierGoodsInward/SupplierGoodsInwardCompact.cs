/*
 * Summarises a versioned supplier goods-inward document: header, net total, a purchase order
 * number as text and the received items. The layout matches the other compact supplier documents,
 * so code handling one can be adapted to another.
 */
using Bradefen.Data.Entities.Merchandise.Articles;
using System;
using System.Collections.Generic;

namespace Bradefen.Data.Entities.BusinessPartner.SupplierGoodsInward;

public class SupplierGoodsInwardCompact : BaseEntity
{
    /// <summary>
    /// Gives new instances an empty Items list so callers can append without creating it first.
    /// </summary>
    public SupplierGoodsInwardCompact()
    {
        Items = new List<SupplierGoodsInwardItemCompact>();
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
    /// Free text, so it can hold order numbers that are not purely numeric.
    /// </summary>
    public virtual string PurchaseOrderNumber
    {
        get;
        set;
    }

    public virtual int DocDirI3D
    {
        get;
        set;
    }

    public virtual IList<SupplierGoodsInwardItemCompact> Items
    {
        get;
        set;
    }
}
