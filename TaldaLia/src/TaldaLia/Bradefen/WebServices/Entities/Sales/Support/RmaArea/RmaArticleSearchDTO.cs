using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Support.RmaArea;

/// <summary>
///     DTO for RmaArticleSearch
/// </summary>
[DataContract]
public class RmaArticleSearchDTO
{
    /// <summary>
    /// Receipt ID
    /// </summary>
    [DataMember]
    public int? ReceiptI3D { get; set; }

    /// <summary>
    /// Receipt type
    /// </summary>
    [DataMember]
    public int? ReceiptKind { get; set; }

    /// <summary>
    /// Delivery number
    /// </summary>
    [DataMember]
    public int? ReceiptNumber { get; set; }

    /// <summary>
    /// Delivery date
    /// </summary>
    [DataMember]
    public DateTime? ReceiptDate { get; set; }

    /// <summary>
    /// Customer number
    /// </summary>
    [DataMember]
    public int CustomerNumber { get; set; }

    /// <summary>
    /// Barcode flag
    /// </summary>
    [DataMember]
    public bool ScanBarcode { get; set; }

    /// <summary>
    /// Position
    /// </summary>
    [DataMember]
    public int ReceiptItemPosition { get; set; }

    /// <summary>
    /// Article code
    /// </summary>
    [DataMember]
    public string ArticleCode { get; set; }

    /// <summary>
    /// Article ID
    /// </summary>
    [DataMember]
    public int ArticleI3D { get; set; }

    /// <summary>
    /// Delivery item ID
    /// </summary>
    [DataMember]
    public int? ReceiptItemI3D { get; set; }

    /// <summary>
    /// Delivery item kind
    /// </summary>
    [DataMember]
    public int? ReceiptItemKind { get; set; }

    /// <summary>
    /// Article description
    /// </summary>
    [DataMember]
    public string ArticleDescription { get; set; }

    /// <summary>
    /// Quantity
    /// </summary>
    [DataMember]
    public double PosCount { get; set; }

    /// <summary>
    /// Serial number
    /// </summary>
    [DataMember]
    public string SerialNumber { get; set; }

    /// <summary>
    /// Serial number ID
    /// </summary>
    [DataMember]
    public int? SerialNumberI3D { get; set; }

    /// <summary>
    /// EAN code
    /// </summary>
    [DataMember]
    public string EANCode { get; set; }

    /// <summary>
    /// Manufacturer
    /// </summary>
    [DataMember]
    public string Producer { get; set; }

    /// <summary>
    /// Exact match indicator
    /// </summary>
    [DataMember]
    public int Exact { get; set; }

    /// <summary>
    /// Serial number state
    /// </summary>
    [DataMember]
    public int SerialNumberState { get; set; }

    /// <summary>
    /// Supplier number
    /// </summary>
    [DataMember]
    public int? SupplierNumber { get; set; }

    /// <summary>
    /// Supplier name
    /// </summary>
    [DataMember]
    public string SupplierName { get; set; }

    /// <summary>
    /// Supplier delivery number
    /// </summary>
    [DataMember]
    public string SupplierReceiptNumber { get; set; }

    /// <summary>
    /// Supplier delivery date
    /// </summary>
    [DataMember]
    public DateTime? SupplierReceiptDate { get; set; }

    /// <summary>
    /// Warehouse ID
    /// </summary>
    [DataMember]
    public int? WarehousesI3D { get; set; }

    /// <summary>
    /// Warehouse
    /// </summary>
    [DataMember]
    public string WarehousesName { get; set; }
}
