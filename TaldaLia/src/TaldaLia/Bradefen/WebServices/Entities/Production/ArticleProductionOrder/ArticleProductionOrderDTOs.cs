/*
 * Two data contracts for article production orders. The first holds the order with its planned
 * dates, creation and change audit fields and nested step items. The second is a filter that
 * narrows a request by a list of ids.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Production.ArticleProductionOrder;

[DataContract]
public class ArticleProductionOrderDTO : BaseDTO
{
    #region Properties

    [DataMember]
    public bool IsActive { get; set; }

    [DataMember]
    public int ProducedArticleI3D { get; set; }

    /// <summary>
    /// Both links are nullable, so an order can exist without a related order item and without a
    /// parent production order.
    /// </summary>
    [DataMember]
    public int? RelatedOrderItemI3D { get; set; }

    [DataMember]
    public int? ParentArticleProductionOrderI3D { get; set; }

    [DataMember]
    public DateTime PlannedStartDate { get; set; }

    [DataMember]
    public DateTime PlannedFinishDate { get; set; }

    [DataMember]
    public int CreatedByI3D { get; set; }

    [DataMember]
    public string CreatedThroughApplicationVersion { get; set; }

    [DataMember]
    public DateTime CreatedDate { get; set; }

    [DataMember]
    public int ChangedByI3D { get; set; }

    [DataMember]
    public string ChangedThroughApplicationVersion { get; set; }

    [DataMember]
    public DateTime ChangedDate { get; set; }

    [DataMember]
    public string Comment { get; set; }

    /// <summary>
    /// The produced steps of this article produciton order
    /// </summary>
    [DataMember]
    public List<ArticleProductionOrderStepItemDTO> StepItems { get; set; }

    #endregion
}

/// <summary>
/// The filter does not derive from BaseDTO and carries only an optional id list; null means no list
/// was provided.
/// </summary>
[DataContract]
public class ArticleProductionOrderFilter
{
    #region Properties

    /// <summary>
    /// If provided, will be filtering data only from list of I3Ds
    /// </summary>
    [DataMember]
    public List<int>? I3Ds { get; set; }

    #endregion
}
