using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using CylaTia.Shared.DTO.Administration.User;
using CylaTia.Shared.DTO.Incident;
using CylaTia.Shared.Enums.Asset;

namespace CylaTia.Shared.DTO.Asset.Commit
{
    /// <summary>
    /// Full device snapshot that combines the device, its software, missing updates, connections,
    /// processes and incidents.
    /// </summary>
    [DataContract]
    public class AssetInformationDTO : BaseDTO
    {
        /// <summary>
        /// The configuration version of the device (also upload progress marker)
        /// </summary>
        [DataMember]
        public string? CommitId { get; set; }

        /// <summary>
        /// Last updated date time of the commit
        /// </summary>
        [DataMember]
        public DateTime? LastUpdated { get; set; }

        /// <summary>
        /// unique identifier of given device
        /// </summary>
        [DataMember]
        public Guid UniqueIdentifier { get; set; }

        /// <summary>
        /// If the device is deactivated
        /// </summary>
        [DataMember]
        public bool Deactivated { get; set; }

        /// <summary>
        /// Who deactivated the device (null if active)
        /// </summary>
        [DataMember]
        public UserDTO? DeactivatedBy { get; set; }

        /// <summary>
        /// When the device was deactivated (null if active)
        /// </summary>
        [DataMember]
        public DateTime? DeactivatedAt { get; set; }

        /// <summary>
        /// The same device fields that a commit sends in AssetDeviceCommitDTO.
        /// </summary>
        [DataMember]
        public AssetDeviceDTO Device { get; set; }

        /// <summary>
        /// These lists have no default, so each one can be null when it is not sent.
        /// </summary>
        [DataMember]
        public List<AssetSoftwareDTO> Software { get; set; }
        
        [DataMember]
        public List<AssetWindowsUpdateDTO> MissingUpdates { get; set; }
        
        [DataMember]
        public List<AssetConnectionDTO> Connections { get; set; }
        
        [DataMember]
        public List<AssetProcessDTO> Processes { get; set; }
        
        [DataMember]
        public List<AssetIncidentDTO> Incidents { get; set; }
    }
}
