using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.RmmBackup.UserProfile
{
    /// <summary>
    /// One schedule of a backup rule or report: its frequency (a FrequencyTypeEnum value), the
    /// seconds past the period start and the offset of periodic runs, and the optional time
    /// window and weekdays it is restricted to.
    /// </summary>
    [DataContract]
    public class ScheduleConfig
    {
        [DataMember]
        public int FrequencyType { get; set; }

        [DataMember]
        public long SecondsPast { get; set; }

        [DataMember]
        public long Offset { get; set; }

        [DataMember]
        public bool RestrictRuntime { get; set; }

        [DataMember]
        public HourSchedConfig FromTime { get; set; }

        [DataMember]
        public HourSchedConfig ToTime { get; set; }

        [DataMember]
        public bool RestrictDays { get; set; }

        [DataMember]
        public DaysOfWeekConfig DaysSelect { get; set; }
    }
}
