/*
 * Serializable request that pairs a Falcon rollout group with its conditional assignments. Both
 * members start as null until the caller sets them.
 */
using TaldaLia.Bradefen.WebServices.Entities.FentaLio;
using TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.ConditionalAssignment;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    [DataContract]
    public class SaveFalconRolloutGroupRequest
    {
        [DataMember] public FalconRolloutGroupDTO FalconRolloutGroup { get; set; } = null;

        [DataMember] public List<MonConditionalAssignmentDTO> ConditionalAssignments { get; set; } = null;
    }
}
