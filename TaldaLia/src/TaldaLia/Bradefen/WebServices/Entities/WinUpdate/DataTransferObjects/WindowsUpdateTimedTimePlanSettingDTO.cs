/*
 * Describes a time plan for applying updates, linked by WindowsUpdateTimePlanSettingsI3D. It holds
 * a plan kind, an optional monthly variant, a patch time, one flag per weekday, and a same-day
 * flag.
 */
using TaldaLia.Bradefen.WebServices.Entities.WinUpdate.Enums.Policy;
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.WinUpdate.DataTransferObjects
{
    [DataContract]
    public class WindowsUpdateTimedTimePlanSettingDTO : BaseDTO
    {
        [DataMember]
        public int WindowsUpdateTimePlanSettingsI3D { get; set; }

        [DataMember]
        public TimePlanSettings TimePlanSettings { get; set; }

        /// <summary>
        /// Nullable, unlike TimePlanSettings, so a plan can be sent without any monthly setting.
        /// </summary>
        [DataMember]
        public MonthlyTimePlanSettings? MonthlyTimePlanSettings { get; set; }

        /// <summary>
        /// Stored as a full DateTime, while the days themselves are chosen by the weekday flags
        /// below.
        /// </summary>
        [DataMember]
        public DateTime PatchTime { get; set; }

        /// <summary>
        /// The seven weekday flags are independent booleans, so any combination can be selected,
        /// including none or all seven.
        /// </summary>
        [DataMember]
        public bool Monday { get; set; }

        [DataMember]
        public bool Tuesday { get; set; }

        [DataMember]
        public bool Wednesday { get; set; }

        [DataMember]
        public bool Thursday { get; set; }

        [DataMember]
        public bool Friday { get; set; }

        [DataMember]
        public bool Saturday { get; set; }

        [DataMember]
        public bool Sunday { get; set; }

        [DataMember]
        public bool PatchOnSameDay { get; set; }
    }
}
