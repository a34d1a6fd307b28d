/*
 * A customer's documentation with its current version number, its ordered groups and its version
 * list; groups nest AssetManagementDocumentationFileDTO items, so documentation, groups and files
 * arrive as one hierarchy in one message.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.DocuBoard.Documentation
{
    [DataContract]
    public class AssetManagementDocumentationDTO : BaseDTO
    {
        [DataMember]
        public int CurrentVersion { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public int CustomerI3D { get; set; }
        [DataMember]
        public List<AssetManagementDocumentationGroupDTO> Groups { get; set; }
        [DataMember]
        public List<AssetManagementDocumentationVersionDTO> Versions { get; set; }
    }
}
