/*
 * Serialized device record with name, registration time, platform version, a dictionary of sources
 * keyed by string, and the device time zone as a string.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.RmmBackup.UserProfile 
{
    [DataContract]
    public class DeviceConfig 
    {
        [DataMember]
        public string FriendlyName { get; set; }

        [DataMember]
        public int RegistrationTime { get; set; }

        [DataMember]
        public OSInfo PlatformVersion { get; set; }

        [DataMember]
        public Dictionary<string, SourceBasicInfo> Sources { get; set; }

        [DataMember]
        public string DeviceTimezone { get; set; }
    }
}
