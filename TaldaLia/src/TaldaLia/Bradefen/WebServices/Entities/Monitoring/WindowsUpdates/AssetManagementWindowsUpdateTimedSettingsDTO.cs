/*
 * Holds timed installation settings for Windows updates: a start time, a chosen time plan, day
 * seed and day options, one flag per weekday, and an optional all-day flag.
 */
using Bradefen.Interfaces.ChecklistArea;
using Bradefen.Interfaces.DocuBoard.Device;
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.WindowsUpdates
{
    [DataContract()]
    public class AssetManagementWindowsUpdateTimedSettingsDTO
    {
        /// <summary>
        /// Non-nullable, so an unset value is DateTime.MinValue.
        /// </summary>
        [DataMember()]
        public DateTime TimedInstallationStartTime { get; set; }

        [DataMember()]
        public UpdateInstallationTimePlanEnum SelectedTimePlan { get; set; }

        [DataMember()]
        public ChecklistRecurrenceDaySeedOption SelectedDaySeedOptions { get; set; }

        [DataMember()]
        public RecurrenceDayOption SelectedDayOption { get; set; }

        /// <summary>
        /// The days are seven separate bools rather than one weekday enum such as the
        /// ScheduledTaskWeekday used in StoredScheduledTaskPreviewDTO, so each day serializes under
        /// its own name.
        /// </summary>
        [DataMember()]
        public bool Monday { get; set; }

        [DataMember()]
        public bool Tuesday { get; set; }

        [DataMember()]
        public bool Wednesday { get; set; }

        [DataMember()]
        public bool Thursday { get; set; }

        [DataMember()]
        public bool Friday { get; set; }

        [DataMember()]
        public bool Saturday { get; set; }

        [DataMember()]
        public bool Sunday { get; set; }

        /// <summary>
        /// Nullable, so it can be left unset, unlike the weekday flags.
        /// </summary>
        [DataMember()]
        public bool? UseAllDayToPatch { get; set; }
    }
}
