/*
 * One file entry inside a documentation group, with a name, a kind and an OrderIndex that places
 * it among its siblings.
 */
using Bradefen.Interfaces.DocuBoard.Documentation;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.DocuBoard.Documentation
{
    [DataContract]
    public class AssetManagementDocumentationFileDTO : BaseDTO
    {
        [DataMember]
        public int OrderIndex { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public AssetManagementDocumentationFileKind Kind { get; set; }
    }
}
