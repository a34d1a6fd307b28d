/*
 * Builds the body of a REST request about a failed RMM item and nests a VisomaRmmFailedDevice
 * inside it. The member names are lowercase with underscores because DataMember sets no Name, so
 * each property name becomes the serialized field name as written.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.Notification.Visoma
{
    [DataContract]
    public class VisomaRmmFailedRestRequest
    {
        [DataMember]
        public string sync_id { get; set; }

        /// <summary>
        /// Expression-bodied and get-only, so every instance yields 4, and a caller cannot set it.
        /// </summary>
        [DataMember]
        public int sync_source => 4;

        [DataMember]
        public int clientid { get; set; }

        [DataMember]
        public string message { get; set; }

        [DataMember]
        public int statusid { get; set; }

        [DataMember]
        public VisomaRmmFailedDevice device { get; set; }
    }

    [DataContract]
    public class VisomaRmmFailedDevice
    {
        /// <summary>
        /// This is the only declared constructor, so creating a device in code requires both its
        /// sync id and its name.
        /// </summary>
        public VisomaRmmFailedDevice(int syncId, string name)
        {
            sync_id = syncId;
            this.name = name;
        }

        [DataMember]
        public int sync_id { get; set; }

        [DataMember]
        public string name { get; set; }
    }
}
