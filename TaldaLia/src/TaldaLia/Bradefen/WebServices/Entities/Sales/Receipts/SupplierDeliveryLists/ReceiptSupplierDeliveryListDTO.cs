using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Bradefen.Data.WebServices.Sales.Receipts;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts.SupplierDeliveryLists;

/// <summary>
/// Data transfer object for receipt supplier delivery list (SupplierDeliveryList).
/// </summary>
[DataContract]
public class ReceiptSupplierDeliveryListDTO : ReceiptBaseDTO
{
    /// <summary>
    /// The constructor gives Items an empty list only for instances created in code.
    /// Deserialization skips constructors, so a received delivery list without an Items element has
    /// Items null. LateBooking is a non-nullable bool, so a missing element reads as false.
    /// </summary>
    public ReceiptSupplierDeliveryListDTO()
    {
        // Freight and insurance appear both here and on each item, as nullable doubles. This type
        // does not split the header amount across the items or check that the item amounts add up
        // to it.
        Items = new List<ReceiptSupplierDeliveryListItemDTO>();
    }

    /// <summary>
    /// Supplier I3D
    /// </summary>
    [DataMember]
    public int SupplierI3D { get; set; }

    /// <summary>
    /// Information
    /// </summary>
    [DataMember]
    public string Information { get; set; }

    /// <summary>
    /// External delivery list date
    /// </summary>
    [DataMember]
    public DateTime? ExternalDeliveryListDate { get; set; }

    /// <summary>
    /// External delivery list number
    /// </summary>
    [DataMember]
    public string ExternalDeliveryListNumber { get; set; }

    /// <summary>
    /// Supplier payment condition I3D
    /// </summary>
    [DataMember]
    public int? SupplierPaymentConditionI3D { get; set; }

    /// <summary>
    /// Supplier payment condition text
    /// </summary>
    [DataMember]
    public string SupplierPaymentConditionText { get; set; }

    /// <summary>
    /// Late booking
    /// </summary>
    [DataMember]
    public bool LateBooking { get; set; }

    /// <summary>
    /// Items
    /// </summary>
    [DataMember]
    public List<ReceiptSupplierDeliveryListItemDTO> Items { get; set; }

    /// <summary>
    /// Freight amount
    /// </summary>
    [DataMember]
    public double? FreightAmount { get; set; }

    /// <summary>
    /// Freight distribution
    /// </summary>
    [DataMember]
    public int? FreightDistribution { get; set; }

    /// <summary>
    /// Insurance amount
    /// </summary>
    [DataMember]
    public double? InsuranceAmount { get; set; }
	
    /// <summary>
    /// Insurance distribution
    /// </summary>
    [DataMember]
    public int? InsuranceDistribution { get; set; }

    /// <summary>
    /// Delivery date
    /// </summary>
    [DataMember]
    public DateTime? DeliveryDate { get; set; }

    /// <summary>
    /// Receipt reason I3D
    /// </summary>
    [DataMember]
    public int? ReceiptReasonI3D { get; set; }
	
    /// <summary>
    /// Receipt reason text
    /// </summary>
    [DataMember]
    public string ReceiptReasonText { get; set; }

    /// <summary>
    /// Custom string property 1
    /// </summary>
    [DataMember]
    public string CustomStringProperty1 { get; set; }

    /// <summary>
    /// EDI invoice I3D
    /// </summary>
    [DataMember]
    public int? EDIInvoiceI3D { get; set; }
}
