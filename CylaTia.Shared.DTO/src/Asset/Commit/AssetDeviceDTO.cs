using System;
using System.Runtime.Serialization;
using CylaTia.Shared.Enums.Asset;

namespace CylaTia.Shared.DTO.Asset.Commit
{
    /// <summary>
    /// Device record with a BaseDTO identity; its fields are kept equal to AssetDeviceCommitDTO so
    /// a commit can be applied to it field by field.
    /// </summary>
    [DataContract]
    public class AssetDeviceDTO : BaseDTO
    {
        /// <summary>
        /// The name of the asset
        /// </summary>    
        [DataMember]
        public string Name { get; set; }

        /// <summary>
        /// The operating system of the asset
        /// </summary>
        [DataMember]
        public string OperatingSystem { get; set; }

        /// <summary>
        /// The operating system version of the asset
        /// </summary>
        [DataMember]
        public string OperatingSystemVersion { get; set; }
        
        /// <summary>
        /// The kind of device (server, workstation, notebook, virtual machine, network infrastructure or unknown)
        /// </summary>
        [DataMember]
        public AssetDeviceKind DeviceKind { get; set; }

        /// <summary>
        /// ixvovan_user who logged in last
        /// </summary>
        [DataMember]
        public string LastLoggedInUser { get; set; }
        
        /// <summary>
        /// time when the last_logged_in_user last logged in
        /// </summary>
        [DataMember]
        public DateTime? LastLoggedInTime { get; set; }
    }
}
