/*
 * Describes an agent update group as a data contract: its name, an integer weight, a target
 * version string, an optional deploy start time and whether it is the default group.
 */
using Bradefen.Data.WebServices.Monitoring;
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring
{
    [DataContract]
    public class RMMAgentUpdateGroupDTO : BaseDTO
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public int Weight { get; set; }

        [DataMember]
        public string TargetVersion { get; set; }

        [DataMember]
        public DateTime? DeployStartTime { get; set; }

        [DataMember]
        public bool IsDefault { get; set; }
    }
}
