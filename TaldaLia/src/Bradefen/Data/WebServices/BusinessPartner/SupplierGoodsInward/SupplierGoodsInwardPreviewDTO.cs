/*
 * Preview contracts for supplier goods inward documents. The header refers to its supplier and
 * PurchaseOrderNumber, item rows link back by SupplierGoodsInwardI3D and Version, and a paging
 * wrapper returns one page of headers. Here Items and Result are declared as concrete List types,
 * not IList as in the other supplier previews.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.BusinessPartner.SupplierGoodsInward;

#region SupplierGoodsInwardItemPreviewDTO

[DataContract]
public class SupplierGoodsInwardItemPreviewDTO : BaseDTO
{
    [DataMember]
    public int SupplierGoodsInwardI3D { get; set; }

    [DataMember]
    public int Version { get; set; }

    [DataMember]
    public int Position { get; set; }

    [DataMember]
    public Warehousing.ArticlePreviewDTO Article { get; set; }

    [DataMember]
    public int Quantity { get; set; }

    /// <summary>
    /// A second quantity carried next to Quantity. Both are plain ints set by the sender, and
    /// neither is derived from the other here.
    /// </summary>
    [DataMember]
    public int QuantityCalculated { get; set; }

    [DataMember]
    public string Text { get; set; }

    /// <summary>
    /// Decimal keeps exact base-10 amounts, so a price such as 19.99 is not rounded by binary
    /// floating point.
    /// </summary>
    [DataMember]
    public decimal Price { get; set; }

    [DataMember]
    public int? VatI3D { get; set; }
}
#endregion

#region SupplierGoodsInwardPreviewDTO

[DataContract]
public class SupplierGoodsInwardPreviewDTO : BaseDTO
{
    /// <summary>
    /// Items starts empty only for objects made with new, because deserialization does not call
    /// this constructor.
    /// </summary>
    public SupplierGoodsInwardPreviewDTO()
    {
        Items = new List<SupplierGoodsInwardItemPreviewDTO>();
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
    public string PurchaseOrderNumber { get; set; }

    [DataMember]
    public List<SupplierGoodsInwardItemPreviewDTO> Items { get; set; }
}

public class SupplierGoodsInwardPreviewListThroughPagingDTO
{
    public int Count { get; set; }

    public int CurrentPage { get; set; }

    public int PageCount { get; set; }

    public List<SupplierGoodsInwardPreviewDTO> Result { get; set; }
}
#endregion
