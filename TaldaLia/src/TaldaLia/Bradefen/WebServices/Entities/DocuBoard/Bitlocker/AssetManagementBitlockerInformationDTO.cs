/*
 * Describes one BitLocker volume reported for a device: its mount point, type, capacity,
 * encryption method, status and percentage, protection flag, owning customer and device,
 * timestamps, and the key protectors attached to it. KeyProtectors nests
 * AssetManagementBitlockerInformationKeyProtectorDTO items, which point back through
 * AssetManagementBitlockerInformationI3D, so a volume and its protectors travel together in one
 * message.
 */
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.Bitlocker.Enums;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.DocuBoard.Bitlocker
{
    [DataContract]
    public class AssetManagementBitlockerInformationDTO : BaseDTO
    {
        [DataMember]
        public string ComputerName { get; set; }
        [DataMember]
        public BitlockerMetadataVersionEnum MetadataVersion { get; set; }
        [DataMember]
        public BitlockerEncryptionMethodEnum EncryptionMethod { get; set; }
        [DataMember]
        public string MountPoint { get; set; }
        [DataMember]
        public BitlockerVolumeTypeEnum VolumeType { get; set; }
        [DataMember]
        public decimal CapacityGB { get; set; }
        [DataMember]
        public BitlockerVolumeStatusEnum VolumeStatus { get; set; }
        [DataMember]
        public decimal EncryptionPercentage { get; set; }
        [DataMember]
        public bool ProtectionStatus { get; set; }
        [DataMember]
        public int CustomerI3D { get; set; }
        [DataMember]
        public int DeviceI3D { get; set; }
        [DataMember]
        public DateTime? CreatedAt { get; set; }
        [DataMember]
        public DateTime? ChangedAt { get; set; }
        [DataMember]
        public bool IsDeleted { get; set; }
        /// <summary>
        /// A null list and an empty list are distinct once serialized, so code that iterates
        /// KeyProtectors must handle a missing list.
        /// </summary>
        [DataMember]
        public List<AssetManagementBitlockerInformationKeyProtectorDTO> KeyProtectors { get; set; }
    }
}
