/*
 * Describes one barcode record: its BarcodeState, creator, serial number, the article it belongs
 * to, and nullable references to order, delivery, invoice, device, supplier delivery, stock,
 * repair and condition. It derives from PersistedEntity, declares its own I3D, and is marked
 * Serializable so its auto-property backing fields can be serialized.
 */
using System;
using Bradefen.Data.Entities.Warehousing.Barcode2;
using Bradefen.Interfaces.Warehousing;

namespace Bradefen.Data.Entities.Warehousing.Barcode2;

[Serializable]
public class BarCode2 : PersistedEntity, IBarCode2
{
    public virtual int I3D { get; set; }
    public virtual BarcodeState State { get; set; }
    public virtual int? CreatorI3D { get; set; }
    public virtual string? CreatorSign { get; set; }
    public virtual DateTime? CreationDate { get; set; }
    public virtual string? Serialnumber { get; set; }
    public virtual string? Description { get; set; }
    /// <summary>
    /// ArticleI3D and ProductHeadI3D are non-nullable and read 0 when unset; the other references
    /// are nullable, so a barcode can exist without them.
    /// </summary>
    public virtual int ArticleI3D { get; set; }
    public virtual int? LossStocktakingI3D { get; set; }
    public virtual int? SNPartsList { get; set; }
    public virtual int? OwnerPositionI3D { get; set; }
    public virtual int? OrderPositionI3D { get; set; }
    public virtual int? OrderNumber { get; set; }
    public virtual int? DeliveryPositionI3D { get; set; }
    public virtual int? DeliveryNoteNumber { get; set; }
    public virtual int? InvoicePositionI3D { get; set; }
    public virtual int? InvoiceNumber { get; set; }
    public virtual int? DevicePositionI3D { get; set; }
    public virtual int? DeviceHeadNumber { get; set; }
    public virtual int? SupplierDeliveryListPositionI3D { get; set; }
    public virtual int? StockI3D { get; set; }
    public virtual int? RepairNumber { get; set; }
    public virtual int? BarcodeConditionI3D { get; set; }
    public virtual string? ImportedFrom { get; set; }
    /// <summary>
    /// IsInRma reads false unless set.
    /// </summary>
    public virtual bool IsInRma { get; set; }

    /// <summary>
    /// The following properties carry display values such as article code, stock caption and
    /// receiver beside the references, and nothing here keeps them in step.
    /// </summary>
    public virtual string? ArticleCode { get; set; }

    public virtual string? StockCaption { get; set; }

    public virtual int? StockReceiptNumber { get; set; }

    public virtual string? ProductHeadReciever { get; set; }

    public virtual int ProductHeadI3D { get; set; }
}
