/*
 * Data contract carrying just two keys, a HelpdeskI3D and a ChecklistI3D, for calls that need
 * both.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests.ItPlanner;

[DataContract(Name = nameof(ItPlannerChecklistI3DAndHelpdeskI3DRequest))]
public class ItPlannerChecklistI3DAndHelpdeskI3DRequest
{
    [DataMember]
    public int HelpdeskI3D { get; set; }
    [DataMember]
    public int ChecklistI3D { get; set; }
}
