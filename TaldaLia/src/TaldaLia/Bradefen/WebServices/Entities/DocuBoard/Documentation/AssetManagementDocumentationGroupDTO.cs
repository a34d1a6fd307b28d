/*
 * A named documentation group positioned by OrderIndex and holding its files, sent as part of
 * AssetManagementDocumentationDTO.Groups.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.DocuBoard.Documentation
{
    [DataContract]
    public class AssetManagementDocumentationGroupDTO : BaseDTO
    {
        [DataMember]
        public int OrderIndex { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public List<AssetManagementDocumentationFileDTO> Files { get; set; }
    }
}
