/*
 * Holds one virtual system setting of an HV computer system for data contract serialization. It is
 * the node that owns the memory and processor entries. Its HVComputerSystemI3D value is named
 * after the computer system type whose list contains it.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.Security.Cryptography;

namespace Bradefen.Data.WebServices.Monitoring
{
    [DataContract]
    public class AssetManagementHVVirtualSystemSettingDTO : BaseDTO
    {
        [DataMember]
        public int HVComputerSystemI3D { get; set; }

        [DataMember]
        public string BaseBoardSerialNumber { get; set; }

        [DataMember]
        public string BIOSGUID { get; set; }

        [DataMember]
        public bool? BIOSNumLock { get; set; }

        [DataMember]
        public string Notes { get; set; }

        [DataMember]
        public int? SettingType { get; set; }

        [DataMember]
        public string SnapshotName { get; set; }

        /// <summary>
        /// Parent is a nullable int, so a null value stays distinct from 0 when serialized.
        /// </summary>
        [DataMember]
        public int? Parent { get; set; }

        [DataMember]
        public int? BootOrder { get; set; }

        [DataMember]
        public IList<AssetManagementHVMemoryDTO> AssetManagementHVMemoryDtos { get; set; }

        [DataMember]
        public IList<AssetManagementHVProcessorDTO> AssetManagementHVProcessorDtos { get; set; }
    }
}
