/*
 * Data contract naming a helpdesk I3D and a device ID string for deletion.
 */
using System.Runtime.Serialization;

namespace Bradefen.Host.RestRequests
{
    [DataContract]
    public class DeleteNotifyRequestRequest
    {
        [DataMember]
        public int HelpdeskI3D { get; set; }

        [DataMember]
        public string DeviceID { get; set; }
    }
}
