/*
 * Data-contract settings and last result for a Microsoft backup check on one device. They hold the
 * backup start and end, a status string, an enable flag, how many days to validate, and the
 * interval.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    public class AssetManagementMSBackupCheck : BaseEntity
    {
        [DataMember]
        public DateTime? BackupStart { get; set; }

        [DataMember]
        public DateTime? BackupEnd { get; set; }

        [DataMember]
        public string BackupStatus { get; set; }

        [DataMember]
        public bool IsCheckEnabled { get; set; }

        /// <summary>
        /// DefaultValue(0) only records 0 as metadata for tools that read it. It assigns nothing,
        /// and the int starts at 0 anyway.
        /// </summary>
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
