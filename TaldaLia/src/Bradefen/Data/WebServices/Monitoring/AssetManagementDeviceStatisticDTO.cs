using TaldaLia.Bradefen.WebServices.Entities;
using System;
using System.Xml.Serialization;


namespace Bradefen.Data.WebServices.Monitoring
{
    /// <summary>
    /// Object transfer for device statistics
    /// </summary>
    public class AssetManagementDeviceStatisticDTO
    {
        /// <summary>
        /// The ID of the device
        /// </summary>
        public int DeviceID { get; set; }

        /// <summary>
        /// The number of all notifications
        /// </summary>
        public int NotificationCount { get; set; }

        /// <summary>
        /// The number of the solved notifications
        /// </summary>
        public int SolvedNotificationsCount { get; set; }

        /// <summary>
        /// The percentage of all notifications
        /// </summary>
        public float PercentageOfAllNotifications { get; set; }
    }
}
