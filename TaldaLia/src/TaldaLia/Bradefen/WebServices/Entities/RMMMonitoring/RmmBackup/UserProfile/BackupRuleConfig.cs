using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.RmmBackup.UserProfile
{
    /// <summary>
    /// A backup rule: the source it backs up, when it was created (Unix seconds) and its schedules.
    /// </summary>
    [DataContract]
    public class BackupRuleConfig
    {
        [DataMember]
        public string Source { get; set; }

        [DataMember]
        public long CreateTime { get; set; }

        [DataMember]
        public List<ScheduleConfig> Schedules { get; set; }
    }
}
