/*
 * Describes a device's backup check as a data contract. It holds the last backup's start, end and
 * status together with the check's settings. Every one of the ten properties is marked
 * [DataMember], so all of them are serialized, and the class adds no behavior to BaseDTO.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using Bradefen.Interfaces.Monitoring.AssetManagement;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Monitoring
{
    [DataContract]
    public class AssetManagementMSBackupCheckDTO : BaseDTO
    {
        [DataMember]
        public DateTime? BackupStart { get; set; }

        [DataMember]
        public DateTime? BackupEnd { get; set; }

        [DataMember]
        public string BackupStatus { get; set; }

        [DataMember]
        public bool IsCheckEnabled { get; set; }

        [DataMember]
        [DefaultValue(0)]
        public int ValidateBackDays { get; set; }

        [DataMember]
        public bool IsChildRecordUpdate { get; set; }

        [DataMember]
        public int DeviceI3D { get; set; }

        [DataMember]
        public int CustomerI3D { get; set; }

        [DataMember]
        public int IntervalKind { get; set; }

        [DataMember]
        public int? IntervalValue { get; set; }
    }
}
