/*
 * Preview contracts for supplier bookings: a header DTO that owns a list of item DTOs, plus a
 * paging wrapper returning one page of headers. Each item refers back to its header through
 * SupplierBookingI3D and Version. Serialized names are the property names as written, so renaming
 * a property such as Reciever changes the contract.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.BusinessPartner.SupplierBooking;

#region SupplierBookingItemPreviewDTO

[DataContract]
public class SupplierBookingItemPreviewDTO : BaseDTO
{
    [DataMember]
    public int SupplierBookingI3D { get; set; }

    [DataMember]
    public int Version { get; set; }

    [DataMember]
    public int Position { get; set; }

    /// <summary>
    /// Nested article preview, serialized in full with each item.
    /// </summary>
    [DataMember]
    public Warehousing.ArticlePreviewDTO Article { get; set; }

    /// <summary>
    /// Whole units only, since Quantity is an int.
    /// </summary>
    [DataMember]
    public int Quantity { get; set; }

    [DataMember]
    public string Text { get; set; }

    [DataMember]
    public decimal Price { get; set; }
}
#endregion

#region SupplierBookingPreviewDTO

[DataContract]
public class SupplierBookingPreviewDTO : BaseDTO
{
    /// <summary>
    /// Makes Items an empty list for objects built with new. DataContractSerializer does not run
    /// constructors, so a deserialized header holds whatever Items the payload carried.
    /// </summary>
    public SupplierBookingPreviewDTO()
    {
        Items = new List<SupplierBookingItemPreviewDTO>();
    }

    [DataMember]
    public int State { get; set; }

    [DataMember]
    public int Number { get; set; }

    [DataMember]
    public int DocDirI3D { get; set; }

    [DataMember]
    public string OrderConfirmationNumber { get; set; }

    [DataMember]
    public int SupplierI3D { get; set; }

    [DataMember]
    public string Reciever { get; set; }

    [DataMember]
    public decimal Freight { get; set; }

    [DataMember]
    public decimal NetPrice { get; set; }

    [DataMember]
    public string AdditionalText { get; set; }

    [DataMember]
    public DateTime Date { get; set; }

    [DataMember]
    public int Version { get; set; }

    [DataMember]
    public bool FinalVersion { get; set; }

    [DataMember]
    public DateTime? DeliveryDate { get; set; }

    [DataMember]
    public string PaymentConditionText { get; set; }

    [DataMember]
    public DateTime? CreatedDate { get; set; }

    [DataMember]
    public int CreatorI3D { get; set; }

    [DataMember]
    public IList<SupplierBookingItemPreviewDTO> Items { get; set; }
}

/// <summary>
/// Has no DataContract attribute, so DataContractSerializer treats it as a plain type and writes
/// all its public read/write properties.
/// </summary>
public class SupplierBookingPreviewListThroughPagingDTO
{
    public int Count { get; set; }

    public int CurrentPage { get; set; }

    public int PageCount { get; set; }

    public IList<SupplierBookingPreviewDTO> Result { get; set; }
}
#endregion
