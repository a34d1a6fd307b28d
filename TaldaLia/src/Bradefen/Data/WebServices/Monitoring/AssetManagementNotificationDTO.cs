/*
 * Carries a monitoring notification about a device's state change as a data contract. It holds
 * helpdesk and customer references, several ways of naming the device and probe, and the affected
 * service and task. It also holds old and new states in qualitative and quantitative form, plus
 * the notification and change times.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Monitoring
{
    [DataContract]
    public class AssetManagementNotificationDTO : BaseDTO
    {
        [DataMember]
        public int? HelpdeskI3D { get; set; }

        [DataMember]
        public int? CustomerI3D { get; set; }

        [DataMember]
        public string DeviceID { get; set; }

        [DataMember]
        public Guid? DeviceGuid { get; set; }

        [DataMember]
        public string DeviceName { get; set; }

        [DataMember]
        public string DeviceURI { get; set; }

        [DataMember]
        public string ProbeURI { get; set; }

        [DataMember]
        public string AffectedService { get; set; }

        [DataMember]
        public string TaskIdent { get; set; }

        /// <summary>
        /// States are kept as strings, so old and new values are carried as given and never
        /// compared here.
        /// </summary>
        [DataMember]
        public string QualitativeOldState { get; set; }

        [DataMember]
        public string QualitativeNewState { get; set; }

        [DataMember]
        public DateTime? TimeOfNotification { get; set; }

        [DataMember]
        public DateTime? TimeOfStateChange { get; set; }

        [DataMember]
        public string QuantitativeNewState { get; set; }

        [DataMember]
        public string QuantitativeOldState { get; set; }

        /// <summary>
        /// DefaultValue is metadata only; ManualCreation is false unless set because that is the
        /// default for bool.
        /// </summary>
        [DataMember]
        [DefaultValue(false)]
        public bool ManualCreation { get; set; }
    }
}
