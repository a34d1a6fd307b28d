/*
 * Carries one logical drive of a device as a serializable record that also implements
 * IAssetManagementLogicalDevice, so it can be passed wherever that interface is expected. Every
 * member is virtual, so a derived type can override any of them. Capacities are strings, so this
 * class neither parses them nor checks free capacity against maximum capacity.
 */
using Bradefen.Interfaces.Bitlocker;
using Bradefen.Interfaces.LogicalDevice;
using Bradefen.Interfaces.Monitoring.AssetManagement;
using TaldaLia.Bradefen.WebServices.Entities;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring
{
    [DataContract]
    public class AssetManagementLogicalDeviceDTO : BaseDTO, IAssetManagementLogicalDevice
    {
        [DataMember]
        public virtual string VolumeName { get; set; }


        [DataMember]
        public virtual string MaxCapacity { get; set; }

        /// <summary>
        /// DeviceI3D is a non-nullable int and defaults to 0 when not set.
        /// </summary>
        [DataMember]
        public virtual int DeviceI3D { get; set; }

        [DataMember]
        public virtual int EmergencyPlanCount { get; set; }

        [DataMember]
        public virtual string FreeCapacity { get; set; }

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

        /// <summary>
        /// Unlike DriveType, BitlockerStatus is non-nullable, so it always serializes a value,
        /// which is its enum default if never set.
        /// </summary>
        [DataMember]
        public virtual AssetManagementBitlockerLockStatus BitlockerStatus { get; set; }

        [DataMember]
        public virtual LogicalDeviceDriveType? DriveType { get; set; }
    }
}
