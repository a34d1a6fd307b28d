/*
 * Data contract for copying checklist workplans: the workplan DTOs to copy and a template parent,
 * given by its I3D and by a ChecklistWorkplanParentType that tells which kind of parent that I3D
 * refers to.
 */
using TaldaLia.Bradefen.WebServices.Entities.ItPlanner.Work;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Bradefen.Interfaces.ItPlaner;

namespace TaldaLia.Bradefen.WebServices.RestRequests.ItPlanner;

[DataContract(Name = nameof(ItPlannerCopyChecklistWorkplansRequest))]
public class ItPlannerCopyChecklistWorkplansRequest
{
    [DataMember]
    public int TemplateParentI3D { get; set; }
    [DataMember]
    public ChecklistWorkplanParentType TemplateParentType { get; set; }
    [DataMember]
    public IList<RBChecklistWorkplanDTO> WorkplansToCopy { get; set; }
}
