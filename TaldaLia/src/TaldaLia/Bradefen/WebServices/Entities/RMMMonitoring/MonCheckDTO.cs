/*
 * Describes one monitoring check as sent over the service: its name, interval, check type, check
 * input and self-healing input, a template flag, an optional timeout, an optional daily execution
 * time, and flags for rescheduling offline devices and filtering error messages.
 */
using Bradefen.Interfaces.RMMMonitoring;
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring
{
    [DataContract]
    public class MonCheckDTO : BaseDTO
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public MonCheckInterval Interval { get; set; }

        [DataMember]
        public MonCheckType CheckType { get; set; }

        [DataMember]
        public string CheckInput { get; set; }

        [DataMember]
        public string SelfHealingInput { get; set; }

        [DataMember]
        public bool IsTemplate { get; set; }

        /// <summary>
        /// Nullable, so a check can be sent with no timeout at all instead of a zero timeout.
        /// </summary>
        [DataMember]
        public int? TimeoutMinutes { get; set; }

        [DataMember]
        public DateTime? DailyExecutionTime { get; set; }

        [DataMember]
        public bool RescheduleForThisDayIfDeviceOffline { get; set; }

        [DataMember]
        public bool FilterErrorMessageForBlacklistedErrors { get; set; }
    }

}
