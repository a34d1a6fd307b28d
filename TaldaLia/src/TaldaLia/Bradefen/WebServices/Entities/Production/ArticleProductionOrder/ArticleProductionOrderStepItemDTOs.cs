/*
 * Data contract for one step item of an article production order, with its state, step, sort
 * position, optional machine and amounts, plus a filter by id list.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Bradefen.Interfaces.Production;

namespace TaldaLia.Bradefen.WebServices.Entities.Production.ArticleProductionOrder;

[DataContract]
public class ArticleProductionOrderStepItemDTO : BaseDTO
{
    #region Properties

    [DataMember]
    public int ArticleProductionOrderI3D { get; set; }

    [DataMember]
    public bool IsActive { get; set; }

    [DataMember]
    public int State { get; set; }

    [DataMember]
    public int ArticleProductionStepI3D { get; set; }

    /// <summary>
    /// SortOrder is decimal, so an item can be given a position between two others, such as 1.5
    /// between 1 and 2.
    /// </summary>
    [DataMember]
    public decimal SortOrder { get; set; }

    [DataMember]
    public int? MachineI3D { get; set; }

    [DataMember]
    public int RequiredAmount { get; set; }

    [DataMember]
    public int ProducedAmount { get; set; }

    [DataMember]
    public string Comment { get; set; }

    #endregion
}

[DataContract]
public class ArticleProductionOrderStepItemFilter
{
    #region Properties

    /// <summary>
    /// If provided, will be filtering data only from list of I3Ds
    /// </summary>
    [DataMember]
    public List<int>? I3Ds { get; set; }

    #endregion
}
