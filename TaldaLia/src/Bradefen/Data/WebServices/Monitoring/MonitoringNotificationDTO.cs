/*
 * Describes one monitoring state change for a device of a customer. It names the affected service
 * and probe, gives the old and new state in both qualitative and quantitative form, and records
 * when the change happened and when it was reported.
 */
using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring
{
    [DataContract]
    public class MonitoringNotificationDTO
    {
        /// <summary>
        /// CustomerId is an int, while ExternalCustomerId and DeviceId are strings, so the two
        /// customer ids cannot be compared directly.
        /// </summary>
        [DataMember]
        public virtual int CustomerId { get; set; }

        [DataMember]
        public virtual string CustomerName { get; set; }

        [DataMember]
        public virtual string ExternalCustomerId { get; set; }

        [DataMember]
        public virtual string DeviceId { get; set; }

        [DataMember]
        public virtual string DeviceName { get; set; }

        [DataMember]
        public virtual string TaskIdent { get; set; }

        [DataMember]
        public virtual string AffectedService { get; set; }

        [DataMember]
        public virtual string DeviceURI { get; set; }

        [DataMember]
        public virtual string ProbeURI { get; set; }

        [DataMember]
        public virtual string QualitativeOldState { get; set; }

        [DataMember]
        public virtual string QualitativeNewState { get; set; }

        /// <summary>
        /// Both timestamps are non-nullable DateTime, so a missing value deserializes as
        /// DateTime.MinValue rather than null.
        /// </summary>
        [DataMember]
        public virtual DateTime TimeOfNotification { get; set; }

        [DataMember]
        public virtual DateTime TimeOfStateChange { get; set; }

        [DataMember]
        public virtual string QuantitativeNewState { get; set; }

        [DataMember]
        public virtual string QuantitativeOldState { get; set; }
    }
}
