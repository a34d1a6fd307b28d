/*
 * Payload describing one alert: the check and device by I3D and by name, the customer name, when
 * the check ran and its output. It does not derive from BaseDTO. CheckType and CheckResult travel
 * as plain ints rather than enums, so their numeric values are part of the contract.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.Notification
{
    [DataContract]
    public class MonNotificationExpoApiAlertData
    {
        [DataMember]
        public int CheckI3D { get; set; }

        [DataMember]
        public int DeviceI3D { get; set; }

        [DataMember]
        public string CheckName { get; set; }

        [DataMember]
        public string DeviceName { get; set; }

        [DataMember]
        public string CustomerName { get; set; }

        [DataMember]
        public System.DateTime ExecutedAt { get; set; }

        [DataMember]
        public string CheckOutput { get; set; }

        [DataMember]
        public int CheckType { get; set; }

        [DataMember]
        public int CheckResult { get; set; }
    }
}
