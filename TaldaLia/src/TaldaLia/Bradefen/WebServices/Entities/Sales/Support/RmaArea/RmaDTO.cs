using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Bradefen.Interfaces.CustomerArea;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Support.RmaArea;

/// <summary>
///     DTO for Rma
/// </summary>
[DataContract]
public class RmaDTO : BaseDTO
{
    /// <summary>
    ///     Instantiate a new RmaDTO
    /// </summary>
    public RmaDTO()
    {
        // Articles starts as an empty list so that newly built RMA objects can collect items
        // without a null check. After WCF deserialization this constructor has not run, so
        // Articles is null if the member was missing or sent as null. Callers on the service side
        // should treat null and empty the same way, as "no items".
        Articles = new List<RmaArticleDTO>();
    }

    /// <summary>
    ///     RMA number
    /// </summary>
    [DataMember]
    public int Number { get; set; }

    /// <summary>
    ///     Account ID
    /// </summary>
    [DataMember]
    public int AccountI3D { get; set; }

    /// <summary>
    ///     Account name
    /// </summary>
    [DataMember]
    public string AccountName { get; set; }

    /// <summary>
    ///     Account address ID
    /// </summary>
    [DataMember]
    public int AccountAddressI3D { get; set; }

    /// <summary>
    ///     Account address contact person ID
    /// </summary>
    [DataMember]
    public int AccountAddressContactPersonI3D { get; set; }

    /// <summary>
    ///     RMA kind
    /// </summary>
    [DataMember]
    public RmaKind RmaKind { get; set; }

    /// <summary>
    ///     Helpdesk ID
    /// </summary>
    [DataMember]
    public int HelpdeskI3D { get; set; }

    /// <summary>
    ///     Description
    /// </summary>
    [DataMember]
    public string Description { get; set; }

    /// <summary>
    ///     Closed flag
    /// </summary>
    [DataMember]
    public RmaClosedState IsClosed { get; set; }

    /// <summary>
    ///     Supplier number
    /// </summary>
    [DataMember]
    public int? SupplierNumber { get; set; }

    /// <summary>
    ///     Supplier name
    /// </summary>
    [DataMember]
    public string SupplierName { get; set; }

    /// <summary>
    ///     Supplier account ID
    /// </summary>
    [DataMember]
    public int? SupplierAccountI3D { get; set; }

    /// <summary>
    ///     Supplier account name
    /// </summary>
    [DataMember]
    public string SupplierAccountName { get; set; }

    /// <summary>
    ///     Supplier account address ID
    /// </summary>
    [DataMember]
    public int? SupplierAccountAddressI3D { get; set; }

    /// <summary>
    ///     Supplier account address contact person ID
    /// </summary>
    [DataMember]
    public int? SupplierAccountAddressContactPerson { get; set; }

    /// <summary>
    ///     ID of associated file directory
    /// </summary>
    [DataMember]
    public int? RootDirI3D { get; set; }

    /// <summary>
    ///     ID of creating employee
    /// </summary>
    [DataMember]
    public int CreatedByI3D { get; set; }

    /// <summary>
    ///     Date of creation
    /// </summary>
    [DataMember]
    public DateTime? CreatedDate { get; set; }

    /// <summary>
    ///     Internal version of creating application
    /// </summary>
    [DataMember]
    public string CreatedVersion { get; set; }

    /// <summary>
    ///     ID of employee who last changed this RMA
    /// </summary>
    [DataMember]
    public int ChangedByI3D { get; set; }

    /// <summary>
    ///     Date of last change
    /// </summary>
    [DataMember]
    public DateTime? ChangedDate { get; set; }

    /// <summary>
    ///     Internal version of application which changed the RMA
    /// </summary>
    [DataMember]
    public string ChangedVersion { get; set; }

    /// <summary>
    ///     RMA items related to this RMA
    /// </summary>
    [DataMember]
    public List<RmaArticleDTO> Articles { get; set; }
}
