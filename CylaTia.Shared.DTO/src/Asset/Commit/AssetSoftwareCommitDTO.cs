/*
 * Describes a software change as two lists, added and removed; both start as null when they are
 * not set.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace CylaTia.Shared.DTO.Asset.Commit
{
    [DataContract]
    public class AssetSoftwareCommitDTO
    {
        [DataMember]
        public List<AssetSoftwareDTO> AddedSoftware { get; set; }

        [DataMember]
        public List<AssetSoftwareDTO> RemovedSoftware { get; set; }
    }
}
