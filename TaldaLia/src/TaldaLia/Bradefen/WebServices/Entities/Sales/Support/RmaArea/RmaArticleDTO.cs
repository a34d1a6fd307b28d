using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Bradefen.Data.WebServices.Warehousing;
using Bradefen.Data.WebServices.Warehousing.ArticleManagement;
using Bradefen.Interfaces.CustomerArea;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Support.RmaArea;

/// <summary>
///     DTO for RmaArticle
/// </summary>
[DataContract]
public class RmaArticleDTO : BaseDTO
{
    /// <summary>
    ///     Create instance of RmaArticleDTO
    /// </summary>
    public RmaArticleDTO()
    {
        // The list is created here so that a DTO built in code never exposes a null history and
        // callers can add entries directly. WCF's DataContractSerializer does not run constructors
        // when it deserializes, so on the receiving side ArticleHistory is null whenever the
        // sender omitted the member. It is also null when the sender explicitly sent null. Code
        // that reads a deserialized instance must therefore check for null before iterating or
        // adding. Replacing the list through the public setter is allowed, and null can be
        // assigned that way too. The constructor only covers freshly created objects. Other
        // members get no defaults here: reference members such as SerialNumber, Article and the
        // swap fields stay null until set. Value-type members start at their defaults, for example
        // Quantity 0 and Warranty false.
        ArticleHistory = new List<RmaArticleHistoryDTO>();
    }

    /// <summary>
    ///     Rma ID
    /// </summary>
    [DataMember]
    public int RmaI3D { get; set; }

    /// <summary>
    ///     Serial number
    /// </summary>
    [DataMember]
    public SerialNumberDTO SerialNumber { get; set; }

    /// <summary>
    ///     Article
    /// </summary>
    [DataMember]
    public ArticleOverviewDTO Article { get; set; }

    /// <summary>
    ///     Swap article
    /// </summary>
    [DataMember]
    public ArticleOverviewDTO SwapArticle { get; set; }

    /// <summary>
    ///     Reference object kind
    /// </summary>
    [DataMember]
    public int? ReferenceObjectKind { get; set; }

    /// <summary>
    ///     Reference object ID
    /// </summary>
    [DataMember]
    public int? ReferenceObjectI3D { get; set; }

    /// <summary>
    ///     Swap serial number
    /// </summary>
    [DataMember]
    public SerialNumberDTO SwapSerialNumber { get; set; }

    /// <summary>
    ///     Warranty given
    /// </summary>
    [DataMember]
    public bool Warranty { get; set; }

    /// <summary>
    ///     Error description
    /// </summary>
    [DataMember]
    public string ErrorDescription { get; set; }

    /// <summary>
    ///     RMA article state
    /// </summary>
    [DataMember]
    public RmaArticleState RmaState { get; set; }

    /// <summary>
    ///     Created by ID
    /// </summary>
    [DataMember]
    public int CreatedByI3D { get; set; }

    /// <summary>
    ///     Created date
    /// </summary>
    [DataMember]
    public DateTime? CreatedDate { get; set; }

    /// <summary>
    ///     Created version
    /// </summary>
    [DataMember]
    public string CreatedVersion { get; set; }

    /// <summary>
    ///     Changed by ID
    /// </summary>
    [DataMember]
    public int ChangedByI3D { get; set; }

    /// <summary>
    ///     Changed date
    /// </summary>
    [DataMember]
    public DateTime? ChangedDate { get; set; }

    /// <summary>
    ///     Changed version
    /// </summary>
    [DataMember]
    public string ChangedVersion { get; set; }

    /// <summary>
    ///     Supplier number - may be empty if not available
    /// </summary>
    [DataMember]
    public int? SupplierNumber { get; set; }

    /// <summary>
    ///     Supplier name - may be empty if not available
    /// </summary>
    [DataMember]
    public string SupplierName { get; set; }

    /// <summary>
    ///     Supplier RMA number
    /// </summary>
    [DataMember]
    public string SupplierRmaNumber { get; set; }

    /// <summary>
    ///     History of the RMA article
    /// </summary>
    [DataMember]
    public List<RmaArticleHistoryDTO> ArticleHistory { get; set; }

    /// <summary>
    ///     Error description for supplier
    /// </summary>
    [DataMember]
    public string ErrorDescriptionForSupplier { get; set; }

    /// <summary>
    ///     Accessories for supplier
    /// </summary>
    [DataMember]
    public string AccessoriesForSupplier { get; set; }

    /// <summary>
    /// Receipt number
    /// </summary>
    [DataMember]
    public int? ReceiptNumber { get; set; }

    /// <summary>
    /// Receipt item ID
    /// </summary>
    [DataMember]
    public int? ReceiptItemI3D { get; set; }

    /// <summary>
    /// Receipt type
    /// </summary>
    [DataMember]
    public int? ReceiptKind { get; set; }

    /// <summary>
    /// Delivery date
    /// </summary>
    [DataMember]
    public DateTime? ReceiptDate { get; set; }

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
    /// Warehouses ID
    /// </summary>
    [DataMember]
    public int? WarehousesI3D { get; set; }

    /// <summary>
    /// Warehouses name
    /// </summary>
    [DataMember]
    public string WarehousesName { get; set; }

    /// <summary>
    /// Quantity
    /// </summary>
    [DataMember]
    public int Quantity { get; set; }

    /// <summary>
    /// Alternative warehouse ID
    /// </summary>
    [DataMember]
    public int? ForthWarehouseI3D { get; set; }

    /// <summary>
    /// State
    /// </summary>
    [DataMember]
    public RmaClosedState State { get; set; }

    /// <summary>
    /// Forth action
    /// </summary>
    [DataMember]
    public RmaForthAction ForthAction { get; set; }
}
