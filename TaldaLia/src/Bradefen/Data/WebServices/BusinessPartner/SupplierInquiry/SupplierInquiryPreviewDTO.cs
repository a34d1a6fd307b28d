/*
 * Preview contracts for supplier inquiries: a header with supplier, net price, state and version
 * data, and a list of items referring back through SupplierInquiryI3D and Version. An undecorated
 * paging wrapper holds one page of headers. Inquiry items carry quantity and text but no price or
 * VAT value.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.BusinessPartner.SupplierInquiry;

#region SupplierInquiryItemPreviewDTO

[DataContract]
public class SupplierInquiryItemPreviewDTO : BaseDTO
{
    [DataMember]
    public int SupplierInquiryI3D { get; set; }

    [DataMember]
    public int Version { get; set; }

    [DataMember]
    public int Position { get; set; }

    [DataMember]
    public Warehousing.ArticlePreviewDTO Article { get; set; }

    [DataMember]
    public int Quantity { get; set; }

    [DataMember]
    public string Text { get; set; }

}
#endregion

#region SupplierInquiryPreviewDTO

[DataContract]
public class SupplierInquiryPreviewDTO : BaseDTO
{
    /// <summary>
    /// Gives new objects an empty Items list. Deserialized objects get Items from the payload,
    /// since DataContractSerializer skips constructors.
    /// </summary>
    public SupplierInquiryPreviewDTO()
    {
        Items = new List<SupplierInquiryItemPreviewDTO>();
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
    public IList<SupplierInquiryItemPreviewDTO> Items { get; set; }
}

/// <summary>
/// Without a DataContract attribute, all public read/write properties are serialized, and Count,
/// CurrentPage and PageCount are not checked against Result.
/// </summary>
public class SupplierInquiryPreviewListThroughPagingDTO
{
    public int Count { get; set; }

    public int CurrentPage { get; set; }

    public int PageCount { get; set; }

    public IList<SupplierInquiryPreviewDTO> Result { get; set; }
}
#endregion
