/*
 * Describes a change in missing Windows updates as updates added to and removed from the missing
 * set. Both lists start as null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace CylaTia.Shared.DTO.Asset.Commit
{
    [DataContract]
    public class AssetWindowsUpdateCommitDTO
    {
        [DataMember]
        public List<AssetWindowsUpdateDTO> AddedMissingUpdates { get; set; }

        [DataMember]
        public List<AssetWindowsUpdateDTO> RemovedMissingUpdates { get; set; }
    }
}
