/*
 * Preview contracts for supplier calculations: a header with its own list of items, and a paging
 * wrapper holding one page of headers with Count, CurrentPage and PageCount. Items point back to
 * the header through SupplierCalculationI3D and Version. Nothing here keeps those values in step
 * with the header the items are placed in.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.BusinessPartner.SupplierCalculation;

#region SupplierCalculationItemPreviewDTO

[DataContract]
public class SupplierCalculationItemPreviewDTO : BaseDTO
{
    [DataMember]
    public int SupplierCalculationI3D { get; set; }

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

    /// <summary>
    /// Nullable, so an item can leave VatI3D unset.
    /// </summary>
    [DataMember]
    public int? VatI3D { get; set; }
}
#endregion

#region SupplierCalculationPreviewDTO

[DataContract]
public class SupplierCalculationPreviewDTO : BaseDTO
{
    /// <summary>
    /// Only objects created with new get the empty list. Deserialization skips constructors, so
    /// Items reflects the payload.
    /// </summary>
    public SupplierCalculationPreviewDTO()
    {
        Items = new List<SupplierCalculationItemPreviewDTO>();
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
    public string InvoiceNumber { get; set; }

    [DataMember]
    public IList<SupplierCalculationItemPreviewDTO> Items { get; set; }
}

/// <summary>
/// Has no DataContract attribute, so it is serialized as a plain type. Nothing checks that Count or
/// PageCount agree with Result.
/// </summary>
public class SupplierCalculationPreviewListThroughPagingDTO
{
    public int Count { get; set; }

    public int CurrentPage { get; set; }

    public int PageCount { get; set; }

    public IList<SupplierCalculationPreviewDTO> Result { get; set; }
}
#endregion
