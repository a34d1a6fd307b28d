using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.DocuBoardMonitoring
{
    /// <summary>
    /// Represents a bradefen setting structure
    /// </summary>
    public class MonitoringApplicationNotificationSetting
    {
        #region property

        /// <summary>
        /// Gets or sets a value indicating whether this MonitoringApplicationNotificationSetting is sendwarningnotification
        /// </summary>
        [DataMember]
        public bool SendWarningNotification { get; set; }



        /// <summary>
        /// Gets or sets a value indicating whether this MonitoringApplicationNotificationSetting is sendtechniciannotification
        /// </summary>
        [DataMember]
        public bool SendTechnicianNotification { get; set; }



        /// <summary>
        /// Gets or sets a value indicating whether this MonitoringApplicationNotificationSetting is sendworkstationnotification
        /// </summary>
        [DataMember]
        public bool SendWorkStationNotification { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this MonitoringApplicationNotificationSetting is isdeviceignorelastconnectnotificationactive
        /// </summary>
        [DataMember]
        public bool IsDeviceIgnoreLastConnectNotificationActive { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this MonitoringApplicationNotificationSetting is sendsnmpothernotification
        /// </summary>
        [DataMember]
        public bool SendSnmpOtherNotification { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this MonitoringApplicationNotificationSetting is ticketclosednotificationconfigured
        /// </summary>
        [DataMember]
        public bool IsTicketClosedNotificationConfigured { get; set; }

        #endregion
    }
}
