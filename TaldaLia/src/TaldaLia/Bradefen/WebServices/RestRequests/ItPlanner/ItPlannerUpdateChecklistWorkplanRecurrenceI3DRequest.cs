/*
 * Data contract pairing one workplan, by WorkplanI3D, with the RecurrenceI3D to set on it.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests.ItPlanner;

[DataContract(Name = nameof(ItPlannerUpdateChecklistWorkplanRecurrenceI3DRequest))]
public class ItPlannerUpdateChecklistWorkplanRecurrenceI3DRequest
{
    [DataMember]
    public int WorkplanI3D { get; set; }
    [DataMember]
    public int RecurrenceI3D { get; set; }
}
