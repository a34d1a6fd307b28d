/*
 * Describes one production step of an article, with an active flag, a duration in whole minutes,
 * optional machine references and a required amount.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Warehousing;

[DataContract]
public class ArticleProductionStepDTO : BaseDTO
{
    [DataMember]
    public int ProducedArticleI3D { get; set; }

    [DataMember]
    public bool IsActive { get; set; }

    [DataMember]
    public string Description { get; set; }

    [DataMember]
    public int DurationInMinutes { get; set; }

    /// <summary>
    /// Decimal rather than int, so a step can take a value between two others, such as 1.5 between
    /// 1 and 2, without renumbering.
    /// </summary>
    [DataMember]
    public decimal SortOrder { get; set; }

    [DataMember]
    public int? MachineKindI3D { get; set; }

    [DataMember]
    public int? ProductionMachineKindStepI3D { get; set; }

    [DataMember]
    public int RequiredAmount { get; set; }
}
