/*
 * Flattened read model that joins a production order with one of its steps. It carries the order
 * state, the article, the planned dates, the step description and duration, the machine kind and
 * machine, and the required and produced amounts. Its filter repeats most of those columns as
 * nullable criteria, so a caller sets only the ones it needs.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Bradefen.Interfaces.Production;

namespace TaldaLia.Bradefen.WebServices.Entities.Production.ArticleProductionOrder;

[DataContract]
public class ArticleProductionOrderStepInfoDTO : BaseDTO
{
    #region Properties

    [DataMember]
    public bool IsActive { get; set; }

    /// <summary>
    /// State is a plain int here, unlike the enum-typed State on production order items.
    /// </summary>
    [DataMember]
    public int State { get; set; }

    [DataMember]
    public int ArticleProductionOrderI3D { get; set; }

    [DataMember]
    public int ProducedArticleI3D { get; set; }

    [DataMember]
    public int? RelatedOrderItemI3D { get; set; }

    [DataMember]
    public DateTime PlannedStartDate { get; set; }

    [DataMember]
    public DateTime PlannedFinishDate { get; set; }

    [DataMember]
    public int ArticleProductionStepI3D { get; set; }

    [DataMember]
    public string Description { get; set; }

    [DataMember]
    public int DurationInMinutes { get; set; }

    [DataMember]
    public int MachineKindI3D { get; set; }

    /// <summary>
    /// Machine and machine kind step are nullable while the machine kind is required, so a step can
    /// name a kind without a concrete machine.
    /// </summary>
    [DataMember]
    public int? MachineI3D { get; set; }

    [DataMember]
    public int? ProductionMachineKindStepI3D { get; set; }

    [DataMember]
    public int RequiredAmount { get; set; }

    [DataMember]
    public int ProducedAmount { get; set; }

    [DataMember]
    public string Comment { get; set; }

    #endregion
}

[DataContract]
public class ArticleProductionOrderStepInfoFilter
{
    #region Properties

    /// <summary>
    /// If provided, will be filtering data only from list of I3Ds
    /// </summary>
    [DataMember]
    public List<int>? I3Ds { get; set; }

    /// <summary>
    /// IsActive and State are nullable here, unlike in the DTO, so a request can leave them unset.
    /// </summary>
    [DataMember]
    public bool? IsActive { get; set; }

    [DataMember]
    public int? State { get; set; }

    [DataMember]
    public int? ArticleProductionOrderI3D { get; set; }

    [DataMember]
    public int? ProducedArticleI3D { get; set; }

    [DataMember]
    public DateTime? PlannedStartDate { get; set; }

    [DataMember]
    public DateTime? PlannedFinishDate { get; set; }

    [DataMember]
    public int? ArticleProductionStepI3D { get; set; }

    [DataMember]
    public int? MachineKindI3D { get; set; }

    [DataMember]
    public int? MachineI3D { get; set; }

    [DataMember]
    public int? ProductionMachineKindStepI3D { get; set; }

    #endregion
}
