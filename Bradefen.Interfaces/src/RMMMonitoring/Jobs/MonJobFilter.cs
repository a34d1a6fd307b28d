/*
 * Combines id lists, a job type list and three boolean switches into one data contract for
 * selecting jobs.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.RMMMonitoring.Jobs
{
    [DataContract]
    public class MonJobFilter
    {
        [DataMember]
        public List<int> I3Ds { get; set; }

        [DataMember]
        public List<int> DeviceI3Ds { get; set; }

        [DataMember]
        public List<MonJobType> JobTypes { get; set; }

        /// <summary>
        /// This bool and the two below default to false, also when a serialized payload omits them.
        /// </summary>
        [DataMember]
        public bool LoadDeviceJobs { get; set; }

        [DataMember]
        public bool StartupJobs { get; set; }

        [DataMember]
        public bool OnlyActivatedJobs { get; set; }
    }
}
