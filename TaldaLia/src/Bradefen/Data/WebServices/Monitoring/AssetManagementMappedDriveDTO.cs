/*
 * Carries one mapped drive of a device, with its remote path, as a serializable record
 * implementing IAssetManagementMappedDrive. Free space and the volume serial number are strings,
 * so no parsing or arithmetic happens here.
 */
using Bradefen.Interfaces.Monitoring.AssetManagement;
using TaldaLia.Bradefen.WebServices.Entities;
using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring
{
    [DataContract]
    public class AssetManagementMappedDriveDTO : BaseDTO, IAssetManagementMappedDrive
    {
        [DataMember]
        public string RemotePath { get; set; }

        [DataMember]
        public string DriveName { get; set; }

        [DataMember]
        public int DeviceI3D { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string DeviceID { get; set; }

        [DataMember]
        public string FileSystem { get; set; }

        [DataMember]
        public string FreeSpace { get; set; }

        /// <summary>
        /// InstallDate is nullable, so a drive without a known date serializes as null rather than
        /// DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime? InstallDate { get; set; }

        [DataMember]
        public string Status { get; set; }

        [DataMember]
        public int? StatusInfo { get; set; }

        [DataMember]
        public string SystemName { get; set; }

        [DataMember]
        public string VolumeSerialNumber { get; set; }

        [DataMember]
        public int EmergencyPlanCount { get; set; }

        /// <summary>
        /// Space and Path are the only virtual members here, so only they can be overridden in a
        /// derived type.
        /// </summary>
        [DataMember]
        public virtual string Space { get; set; }

        [DataMember]
        public virtual string Path { get; set; }
    }
}
