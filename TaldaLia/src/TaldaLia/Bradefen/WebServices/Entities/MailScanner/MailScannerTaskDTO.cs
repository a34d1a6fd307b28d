/*
 * Data contract for a scheduled mail scanner task tied to one workflow. It holds integer weekday
 * and minute interval settings, optional interval start and stop times, an optional active date
 * range and the time of the last run.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.MailScanner
{
    [DataContract]
    public class MailScannerTaskDTO : BaseDTO
    {
        [DataMember]
        public int WorkflowI3D { get; set; }
        [DataMember]
        public int Weekdays { get; set; }
        [DataMember]
        public int IntervalMinutes { get; set; }
        [DataMember]
        public DateTime? IntervalStartTime { get; set; }
        [DataMember]
        public DateTime? IntervalStopTime { get; set; }
        [DataMember]
        public DateTime? ActiveFromDate { get; set; }
        [DataMember]
        public DateTime? ActiveUntilDate { get; set; }
        [DataMember]
        public DateTime? LastRun { get; set; }
    }
}
