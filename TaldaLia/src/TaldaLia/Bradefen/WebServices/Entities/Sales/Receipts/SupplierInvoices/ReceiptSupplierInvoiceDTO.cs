using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Bradefen.Data.WebServices.Sales.Receipts;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts.SupplierInvoices;

/// <summary>
/// Data transfer object for receipt supplier invoice (SupplierInvoice).
/// </summary>
[DataContract]
public class ReceiptSupplierInvoiceDTO : ReceiptBaseDTO
{
    /// <summary>
    /// The constructor gives Items an empty list only when the object is created in code.
    /// DataContractSerializer does not run constructors while deserializing, so an incoming invoice
    /// without an Items element arrives with Items null. Server code that reads a received invoice
    /// must still check for null.
    /// </summary>
    public ReceiptSupplierInvoiceDTO()
    {
        // The header amounts (freight, insurance, receipt gross price) are nullable doubles, while
        // item quantities are decimals. Changing the type or the name of a data member changes the
        // wire contract for every client, so keep them as they are unless all consumers change
        // too.
        Items = new List<ReceiptSupplierInvoiceItemDTO>();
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
    /// External invoice date
    /// </summary>
    [DataMember]
    public DateTime? ExternalInvoiceDate { get; set; }

    /// <summary>
    /// External invoice number
    /// </summary>
    [DataMember]
    public string ExternalInvoiceNumber { get; set; }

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
    /// Items
    /// </summary>
    [DataMember]
    public List<ReceiptSupplierInvoiceItemDTO> Items { get; set; }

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
    /// Payment due date
    /// </summary>
    [DataMember]
    public DateTime? PaymentDueDate { get; set; }

    /// <summary>
    /// Project number
    /// </summary>
    [DataMember]
    public string ProjectNumber { get; set; }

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
    /// Bank contact i 3 d.
    /// </summary>
    [DataMember]
    public int? BankContactI3D { get; set; }

    /// <summary>
    /// ESR code line
    /// </summary>
    [DataMember]
    public string ESRCodeLine { get; set; }

    /// <summary>
    /// Receipt gross price
    /// </summary>
    [DataMember]
    public double? ReceiptGrossPrice { get; set; }

    /// <summary>
    /// Custom string property 1
    /// </summary>
    [DataMember]
    public string CustomStringProperty1 { get; set; }

    /// <summary>
    /// EDI invoice head I3D
    /// </summary>
    [DataMember]
    public int? EdiInvoiceHeadI3D { get; set; }

    /// <summary>
    /// Receipt link
    /// </summary>
    [DataMember]
    public string ReceiptLink { get; set; }
}
