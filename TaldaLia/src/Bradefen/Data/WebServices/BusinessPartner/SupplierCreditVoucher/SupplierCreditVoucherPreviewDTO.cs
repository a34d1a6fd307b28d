/*
 * Preview contracts for supplier credit vouchers, shaped like the other supplier documents. The
 * header holds number, date, supplier, net price, state, version data and CreditVoucherNumber. Its
 * items refer back through SupplierCreditVoucherI3D and Version, and a paging wrapper returns one
 * page of headers. Unlike booking and goods-inward items, these items carry no price.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.BusinessPartner.SupplierCreditVoucher;

#region SupplierCreditVoucherItemPreviewDTO

[DataContract]
public class SupplierCreditVoucherItemPreviewDTO : BaseDTO
{
    [DataMember]
    public int SupplierCreditVoucherI3D { get; set; }

    [DataMember]
    public int Version { get; set; }

    [DataMember]
    public int Position { get; set; }

    [DataMember]
    public Warehousing.ArticlePreviewDTO Article { get; set; }

    /// <summary>
    /// Integer quantity, so fractional amounts cannot be expressed.
    /// </summary>
    [DataMember]
    public int Quantity { get; set; }

    [DataMember]
    public string Text { get; set; }
}
#endregion

#region SupplierCreditVoucherPreviewDTO

[DataContract]
public class SupplierCreditVoucherPreviewDTO : BaseDTO
{
    /// <summary>
    /// Starts Items as an empty list when built with new. A deserialized object is not constructed
    /// this way, so its Items comes from the payload.
    /// </summary>
    public SupplierCreditVoucherPreviewDTO()
    {
        Items = new List<SupplierCreditVoucherItemPreviewDTO>();
    }

    [DataMember]
    public int Number { get; set; }

    [DataMember]
    public DateTime Date { get; set; }

    [DataMember]
    public int SupplierI3D { get; set; }

    [DataMember]
    public string AdditionalText { get; set; }

    [DataMember]
    public string Reciever { get; set; }

    [DataMember]
    public decimal NetPrice { get; set; }

    [DataMember]
    public int State { get; set; }

    [DataMember]
    public int Version { get; set; }

    [DataMember]
    public bool FinalVersion { get; set; }

    [DataMember]
    public int DocDirI3D { get; set; }

    [DataMember]
    public string CreditVoucherNumber { get; set; }

    [DataMember]
    public IList<SupplierCreditVoucherItemPreviewDTO> Items { get; set; }
}

/// <summary>
/// Undecorated wrapper, so DataContractSerializer writes all its public properties.
/// </summary>
public class SupplierCreditVoucherPreviewListThroughPagingDTO
{
    public int Count { get; set; }

    public int CurrentPage { get; set; }

    public int PageCount { get; set; }

    public IList<SupplierCreditVoucherPreviewDTO> Result { get; set; }
}
#endregion
