using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Administration.Settings
{
    /// <summary>
    /// Einstellungen die nicht über das AppSetting abgerufen werden können
    /// </summary>
    [DataContract]
    public class SettingsDTO
    {
        /// <summary>
        /// Aufgewendete Zeit im Helpdesk kalkulieren?
        /// </summary>
        [DataMember]
        public bool HelpdeskTimerCalculable { get; set; }

        /// <summary>
        /// A plain int, so a missing value deserializes to zero rather than null.
        /// </summary>
        [DataMember]
        public int MobileOfflineDataExpirationDuration { get; set; }

        /// <summary>
        /// Each required flag is a plain bool; an absent member arrives as false, which means the
        /// field is optional.
        /// </summary>
        [DataMember]
        public bool HelpdeskTypeIsRequired { get; set; }

        [DataMember]
        public bool HelpdeskPriorityIsRequired { get; set; }

        [DataMember]
        public bool HelpdeskMainCategoryIsRequired { get; set; }
    }
}
