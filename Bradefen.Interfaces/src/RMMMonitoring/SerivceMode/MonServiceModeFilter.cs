/*
 * Collects id lists for service modes, devices, sites, customers, assigned objects and timing
 * settings, plus an own-entries switch and an optional assigned object type.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.RMMMonitoring.SerivceMode
{
    [DataContract]
    public class MonServiceModeFilter
    {
        [DataMember]
        public List<int> I3Ds { get; set; }

        [DataMember]
        public List<int> DeviceI3Ds { get; set; }

        [DataMember]
        public List<int> CustomerSiteI3Ds { get; set; }

        [DataMember]
        public List<int> CustomerI3Ds { get; set; }

        /// <summary>
        /// Defaults to false when unset or absent from a payload.
        /// </summary>
        [DataMember]
        public bool GetOwn { get; set; }

        /// <summary>
        /// Nullable, so no assigned object type is expressed as null rather than the enum's zero
        /// value.
        /// </summary>
        [DataMember]
        public MonServiceModeAssignedObjectType? AssignedObjectType { get; set; }

        [DataMember]
        public List<int> AssignedObjectI3Ds { get; set; }

        [DataMember]
        public List<int> TimingSettingI3Ds { get; set; }
    }
}
