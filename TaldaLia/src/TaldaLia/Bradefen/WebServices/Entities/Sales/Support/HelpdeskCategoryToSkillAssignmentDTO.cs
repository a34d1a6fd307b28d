using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Support;

/// <summary>
///     A DTO that represents a list of skill groups assigned to a helpdesk category
/// </summary>
[DataContract]
public class HelpdeskCategoryToSkillAssignmentDTO : BaseDTO
{
    /// <summary>
    ///     The ID of the skill group
    /// </summary>
    [DataMember]
    public int SkillGroupI3D { get; set; }
}
