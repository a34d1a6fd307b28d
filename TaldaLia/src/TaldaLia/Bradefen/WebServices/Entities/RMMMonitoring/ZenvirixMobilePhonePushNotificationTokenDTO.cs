/*
 * Holds a mobile push notification token for a user as a data contract, together with the device
 * name, the device OS and a UseFor2FA flag.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring
{
    [DataContract]
    public class ZenvirixMobilePhonePushNotificationTokenDTO : BaseDTO
    {
        [DataMember]
        public string DeviceName { get; set; }

        [DataMember]
        public string ExpoPushToken { get; set; }

        [DataMember]
        public string DeviceOs { get; set; }

        [DataMember]
        public int UserI3D { get; set; }

        [DataMember]
        public bool UseFor2FA { get; set; }
    }
}
