using System;
using System.Runtime.Serialization;
using Bradefen.Interfaces.Sales.Receipts;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts.SupplierInvoices;

/// <summary>
/// Data transfer object for receipt supplier invoice item (SupplierInvoiceItem).
/// </summary>
[DataContract]
public class ReceiptSupplierInvoiceItemDTO : ReceiptSupplierItemBaseDTO
{
    /// <summary>
    /// Expense account
    /// </summary>
    [DataMember]
    public int? ExpenseAccount { get; set; }

    /// <summary>
    /// Origin kind
    /// </summary>
    [DataMember]
    public ReceiptItemOrigin? OriginKind { get; set; }

    /// <summary>
    /// Origin receipt I3D
    /// </summary>
    [DataMember]
    public int? OriginReceiptI3D { get; set; }

    /// <summary>
    /// Origin receipt item I3D
    /// </summary>
    [DataMember]
    public int? OriginReceiptItemI3D { get; set; }

    /// <summary>
    /// Freight amount
    /// </summary>
    [DataMember]
    public double? FreightAmount { get; set; }

    /// <summary>
    /// Insurance amount
    /// </summary>
    [DataMember]
    public double? InsuranceAmount { get; set; }

    /// <summary>
    /// Receipt order item I3D
    /// </summary>
    [DataMember]
    public int? ReceiptOrderItemI3D { get; set; }

    /// <summary>
    /// Receipt order I3D
    /// </summary>
    [DataMember]
    public int? ReceiptOrderI3D { get; set; }

    /// <summary>
    /// Purchase order quantity
    /// </summary>
    [DataMember]
    public decimal? PurchaseOrderQuantity { get; set; }

    /// <summary>
    /// Supplier delivery list quantity
    /// </summary>
    [DataMember]
    public decimal? SupplierDeliveryListQuantity { get; set; }

    /// <summary>
    /// Is booked
    /// </summary>
    [DataMember]
    public bool? IsBooked { get; set; }

    /// <summary>
    /// Delivery date
    /// </summary>
    [DataMember]
    public DateTime? DeliveryDate { get; set; }

    /// <summary>
    /// Delivery number
    /// </summary>
    [DataMember]
    public string DeliveryNumber { get; set; }

    /// <summary>
    /// Planned delivery date
    /// </summary>
    [DataMember]
    public DateTime? PlannedDeliveryDate { get; set; }
}
