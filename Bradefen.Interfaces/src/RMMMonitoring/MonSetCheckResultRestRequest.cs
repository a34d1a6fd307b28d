/*
 * Carries a notification id and a message string as the two members of a data contract.
 */
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.RMMMonitoring
{
    [DataContract]
    public class MonSetCheckResultRestRequest
    {
        [DataMember]
        public int NotificationI3D { get; set; }

        [DataMember]
        public string Message { get; set; }
    }
}
