using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Bradefen.Data.WebServices.Sales.Receipts;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts.SupplierCreditVouchers;

/// <summary>
/// Data transfer object for receipt supplier credit voucher (ReceiptSupplierCreditVoucher).
/// </summary>
[DataContract]
public class ReceiptSupplierCreditVoucherDTO : ReceiptBaseDTO
{
    /// <summary>
    /// The constructor gives Items an empty list only for instances created in code.
    /// Deserialization skips constructors, so a received credit voucher without Items has Items
    /// null and must be null-checked.
    /// </summary>
    public ReceiptSupplierCreditVoucherDTO()
    {
        // Unlike invoices and delivery lists, credit vouchers carry no freight or insurance
        // amounts on the header.
        Items = new List<ReceiptSupplierCreditVoucherItemDTO>();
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
    /// External credit voucher number
    /// </summary>
    [DataMember]
    public string ExternalCreditVoucherNumber { get; set; }

    /// <summary>
    /// External credit voucher date
    /// </summary>
    [DataMember]
    public DateTime? ExternalCreditVoucherDate { get; set; }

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
    public List<ReceiptSupplierCreditVoucherItemDTO> Items { get; set; }
}
