using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.RmmBackup.UserProfile
{
    /// <summary>
    /// The backup profile of a device user; its rules are keyed by rule id.
    /// </summary>
    [DataContract]
    public class UserProfileConfig
    {
        [DataMember]
        public Dictionary<string, BackupRuleConfig> BackupRules { get; set; }
    }
}
