/*
 * Combines token ids, user ids and a switch for two-factor devices into one data contract; the
 * switch defaults to false.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.RMMMonitoring
{
    [DataContract]
    public class ZenvirixMobilePhonePushNotificationTokensFilter
    {
        [DataMember]
        public List<int> I3Ds { get; set; }

        [DataMember]
        public List<int> UserI3Ds { get; set; }

        [DataMember]
        public bool Only2FADevices { get; set; }
    }
}
