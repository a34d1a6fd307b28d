/*
 * An hour and minutes pair stored as plain ints with no range checks.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.RmmBackup.UserProfile {
    [DataContract]
    public class HourSchedConfig {
        [DataMember]
        public int Hour { get; set; }

        [DataMember]
        public int Minutes { get; set; }
    }
}
