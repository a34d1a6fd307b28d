/*
 * Two boolean flags, both serialized, describing boot-time triggers for a backup rule.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.RmmBackup.UserProfile
{
    [DataContract]
    public class BackupRuleEventTriggers
    {
        [DataMember]
        public bool OnPCBoot { get; set; }

        [DataMember]
        public bool OnPCBootIfLastJobMissed { get; set; }
    }
}
