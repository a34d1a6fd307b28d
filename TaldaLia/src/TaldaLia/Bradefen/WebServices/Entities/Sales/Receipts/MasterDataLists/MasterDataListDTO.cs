/*
 * Carries a whole master data list as a serializable data contract that extends BaseDTO: header
 * data, audit fields, customer, contact and currency links, and its item lines. The members are
 * plain properties with no checks of their own.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts.MasterDataLists;

/// <summary>
/// Dto for Masterdatalists
/// </summary>
[DataContract]
public class MasterDataListDTO : BaseDTO
{
    /// <summary>
    /// Items is the only member set here, so an instance made with new can take items at once;
    /// every other property keeps its type's default until assigned.
    /// </summary>
    public MasterDataListDTO()
    {
        Items = new List<MasterDataListItemDTO>();
    }

    [DataMember]
    public int? SerialNumberI3D { get; set; }

    [DataMember]
    public string SerialNumber { get; set; }

    [DataMember]
    public string Caption { get; set; }

    [DataMember]
    public int? InvoiceItemI3D { get; set; }

    [DataMember]
    public int? InvoiceI3D { get; set; }

    [DataMember]
    public int? InvoiceNumber { get; set; }

    [DataMember]
    public DateTime? InvoiceDate { get; set; }

    /// <summary>
    /// CreatedByI3D is a plain int and defaults to 0, while ChangedByI3D and the other changed
    /// fields are nullable and may stay null.
    /// </summary>
    [DataMember]
    public int CreatedByI3D { get; set; }

    [DataMember]
    public DateTime? CreatedAt { get; set; }

    [DataMember]
    public string CreatedThroughApplicationVersion { get; set; }

    [DataMember]
    public int? ChangedByI3D { get; set; }

    [DataMember]
    public DateTime? ChangedAt { get; set; }

    [DataMember]
    public string ChangedThroughApplicationVersion { get; set; }

    [DataMember]
    public int CounterDevice { get; set; }

    [DataMember]
    public int? CustomerI3D { get; set; }

    [DataMember]
    public int? AddressI3D { get; set; }

    [DataMember]
    public int? ContactPersonI3D { get; set; }

    [DataMember]
    public bool IsActive { get; set; }

    [DataMember]
    public int Number { get; set; }

    [DataMember]
    public int? CurrencyI3D { get; set; }

    /// <summary>
    /// CurrencyFactor is a non-nullable decimal and is 0 when not set, even while CurrencyI3D is
    /// null.
    /// </summary>
    [DataMember]
    public decimal CurrencyFactor { get; set; }

    [DataMember]
    public string CurrencyString { get; set; }

    [DataMember]
    public string InfoShort { get; set; }

    [DataMember]
    public string Info { get; set; }

    [DataMember]
    public int? DirectoryI3D { get; set; }

    [DataMember]
    public DateTime? Date { get; set; }

    [DataMember]
    public string FreeInventoryNumber { get; set; }

    [DataMember]
    public string CustomerName { get; set; }

    [DataMember]
    public string ArticleCode { get; set; }

    [DataMember]
    public string ContactPerson { get; set; }

    [DataMember]
    public int? ContractI3D { get; set; }

    /// <summary>
    /// The setter can replace the list the constructor created or set it to null.
    /// </summary>
    [DataMember]
    public List<MasterDataListItemDTO> Items { get; set; }
    
    [DataMember]
    public bool IsMsp { get; set; }

    /// <summary>
    /// IsNew and IsMsp are plain bools, so false is both the default and a deliberate value.
    /// </summary>
    [DataMember]
    public bool IsNew { get; set; }
}
