/*
 * Stores one diagram of a customer, optionally inside a folder through ParentFolderI3D, with its
 * diagram data as a string and an image as bytes.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.DocuBoard.Diagrams
{
    [DataContract]
    public class DxDiagramDTO : BaseDTO
    {
        [DataMember]
        public int CustomerI3D { get; set; }
        [DataMember]
        public System.Nullable<int> ParentFolderI3D { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public string DiagramData { get; set; }
        [DataMember]
        public byte[] DiagramImage { get; set; }
    }
}
