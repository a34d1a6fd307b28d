using System.Collections.Generic;
using System.Runtime.Serialization;
using CylaTia.Shared.DTO.Asset;

namespace CylaTia.Shared.DTO.Asset
{
    /// <summary>
    /// DTO to transport AD users and groups from client agent to API
    /// </summary>
    [DataContract]
    public class SaveAssetAdUserRequestDTO
    {
        /// <summary>
        /// The whole AD user payload sent by the agent; this DTO sets no default, so the list is
        /// null unless a sender assigns it.
        /// </summary>
        [DataMember]
        public List<AssetAdUserSaveDTO> AdUsers { get; set; }
    }
}
