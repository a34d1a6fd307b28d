using System;
using System.Runtime.Serialization;
using Bradefen.Interfaces.CustomerArea;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Support.RmaArea;

/// <summary>
///     DTO for RmaArticleHistory
/// </summary>
[DataContract]
public class RmaArticleHistoryDTO : BaseDTO
{
    /// <summary>
    ///     ID of associated RMA article
    /// </summary>
    [DataMember]
    public int RmaArticleI3D { get; set; }

    /// <summary>
    ///     RMA article state
    /// </summary>
    [DataMember]
    public RmaArticleState RmaArticleState { get; set; }

    /// <summary>
    ///     Time of change
    /// </summary>
    [DataMember]
    public DateTime? Changed { get; set; }

    /// <summary>
    ///     ID of associated employee
    /// </summary>
    [DataMember]
    public int EmployeeI3D { get; set; }

    /// <summary>
    ///     ID of parent delivery item (if any)
    /// </summary>
    [DataMember]
    public int? ParentItemI3D { get; set; }

    /// <summary>
    ///     Delivery number of parent delivery (if any)
    /// </summary>
    [DataMember]
    public int? ParentNumber { get; set; }

    /// <summary>
    ///     State of supplier RMA process
    /// </summary>
    [DataMember]
    public RmaForthAction ForthAction { get; set; }

    /// <summary>
    ///     Internal description for this post
    /// </summary>
    [DataMember]
    public string Text { get; set; }

    /// <summary>
    /// State
    /// </summary>
    [DataMember]
    public RMAState State { get; set; }

    /// <summary>
    /// Employee
    /// </summary>
    [IgnoreDataMember]
    public string Employee { get; set; }
}
