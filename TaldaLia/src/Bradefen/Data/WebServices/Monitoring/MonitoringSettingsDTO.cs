/*
 * Holds the global monitoring switches: mail after a new helpdesk ticket, the alert and upload
 * intervals, and maintenance mode.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring
{
    [DataContract]
    public class MonitoringSettingsDTO
    {
        [DataMember]
        public bool SendMailAfterNewHelpdeskCreated { get; set; }

        /// <summary>
        /// This type does not fix the unit of either interval, and an unset interval defaults to 0.
        /// </summary>
        [DataMember]
        public int AlertInterval { get; set; }

        [DataMember]
        public int UploadInterval { get; set; }

        [DataMember]
        public bool IsInMaintenanceMode { get; set; }
    }
}
