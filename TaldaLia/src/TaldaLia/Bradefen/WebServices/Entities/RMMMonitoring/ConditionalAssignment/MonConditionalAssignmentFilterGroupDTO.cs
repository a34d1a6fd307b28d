/*
 * A node of the conditional assignment filter tree that holds a LogicalOperationType together with
 * child groups and leaf conditions. Groups refers back to this same type, so the type places no
 * limit on nesting depth.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Bradefen.Interfaces.RMMMonitoring.Bundle;

namespace TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.ConditionalAssignment
{
    [DataContract]
    public class MonConditionalAssignmentFilterGroupDTO : BaseDTO
    {
        [DataMember]
        public LogicalOperationType LogicalOperationType { get; set; }

        [DataMember]
        public List<MonConditionalAssignmentFilterGroupDTO> Groups { get; set; }

        [DataMember]
        public List<MonConditionalAssignmentFilterConditionDTO> Conditions { get; set; }
    }
}
