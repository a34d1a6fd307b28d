/*
 * Plain data holder for one notification: customer, device, task, service and two URIs, the state
 * before and after in qualitative and quantitative string form, and two timestamps; every property
 * is virtual and carries DataMember.
 */
using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring
{
    public class MonitoringNotification
    {
        #region Properties
        /// <summary>
        /// CustomerId is an int, so a missing value reads as 0, while the string fields below read
        /// as null.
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
        /// TimeOfNotification and TimeOfStateChange are separate non-nullable DateTime values; an
        /// unset one reads DateTime.MinValue, and no DateTimeKind is enforced here.
        /// </summary>
        [DataMember]
        public virtual DateTime TimeOfNotification { get; set; }
        [DataMember]
        public virtual DateTime TimeOfStateChange { get; set; }
        [DataMember]
        public virtual string QuantitativeNewState { get; set; }
        [DataMember]
        public virtual string QuantitativeOldState { get; set; }
        #endregion

    }
}
