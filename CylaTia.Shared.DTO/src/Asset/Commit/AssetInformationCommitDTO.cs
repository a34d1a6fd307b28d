/*
 * One upload of asset data, keyed by CommitId. Device data is sent in full. Software and missing
 * Windows updates come as added and removed lists rather than complete lists, and processes and
 * connections come as their own update objects. InitialCommit flags the first upload.
 */
using System;
using System.Runtime.Serialization;
using CylaTia.Shared.Enums.Asset;

namespace CylaTia.Shared.DTO.Asset.Commit
{
    [DataContract]
    public class AssetInformationCommitDTO
    {
        [DataMember]
        public string CommitId { get; set; }

        [DataMember]
        public bool InitialCommit { get; set; }

        [DataMember]
        public AssetDeviceCommitDTO DeviceCommit { get; set; }

        [DataMember]
        public AssetSoftwareCommitDTO SoftwareCommit { get; set; }
        
        [DataMember]
        public AssetWindowsUpdateCommitDTO WindowsUpdateCommit { get; set; }

        [DataMember]
        public DateTime? CreatedAt { get; set; }
        
        [DataMember]
        public ProcessUpdateDTO AssetProcesses { get; set; }
        
        [DataMember]
        public ConnectionUpdateDTO AssetConnections { get; set; }
    }
}
