/*
 * Snapshot of a logical drive at one point in time, holding the same drive fields as
 * AssetManagementLogicalDeviceDTO plus HistoryDate and LogicalDeviceI3D. It does not implement
 * IAssetManagementLogicalDevice, so code written against that interface cannot take a history
 * entry. A change to the field list of one class is not carried over to the other.
 */
using Bradefen.Interfaces.Bitlocker;
using Bradefen.Interfaces.LogicalDevice;
using TaldaLia.Bradefen.WebServices.Entities;
using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring
{
    [DataContract]
    public class AssetManagementLogicalDeviceHistoryDTO : BaseDTO
    {
        [DataMember]
        public virtual string VolumeName { get; set; }


        [DataMember]
        public virtual string MaxCapacity { get; set; }

        [DataMember]
        public virtual int DeviceI3D { get; set; }

        [DataMember]
        public virtual int EmergencyPlanCount { get; set; }

        [DataMember]
        public virtual string FreeCapacity { get; set; }

        /// <summary>
        /// HistoryDate is a non-nullable DateTime, so an entry whose date was never set serializes
        /// as DateTime.MinValue.
        /// </summary>
        [DataMember]
        public virtual DateTime HistoryDate { get; set; }

        [DataMember]
        public virtual int LogicalDeviceI3D { get; set; }

        [DataMember]
        public virtual bool? IsEncrypted { get; set; }

        [DataMember]
        public virtual bool? Automount { get; set; }

        [DataMember]
        public virtual string DeviceID { get; set; }

        [DataMember]
        public virtual string FileSystem { get; set; }

        [DataMember]
        public virtual string Name { get; set; }

        [DataMember]
        public virtual int? SerialNumber { get; set; }

        [DataMember]
        public virtual string Status { get; set; }

        [DataMember]
        public virtual int? StatusInfo { get; set; }

        [DataMember]
        public virtual string PersistentVolumeID { get; set; }

        [DataMember]
        public virtual AssetManagementBitlockerLockStatus BitlockerStatus { get; set; }

        [DataMember]
        public virtual LogicalDeviceDriveType? DriveType { get; set; }
    }
}
