/*
 * Carries id lists, a latest-only switch and an optional time bound as data contract members for
 * selecting check results.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.RMMMonitoring
{
    [DataContract]
    public class MonCheckDeviceResultFilter
    {
        /// <summary>
        /// Declared as long ids, unlike the int lists beside it.
        /// </summary>
        [DataMember]
        public List<long> I3Ds { get; set; }

        [DataMember]
        public List<int> CheckI3Ds { get; set; }

        [DataMember]
        public List<int> DeviceI3Ds { get; set; }

        [DataMember]
        public List<int> BundleI3Ds { get; set; }

        [DataMember]
        public bool OnlyLatest { get; set; }

        /// <summary>
        /// Nullable, so no lower time bound is expressed as null.
        /// </summary>
        [DataMember]
        public DateTime? NewerThan { get; set; }
    }
}
