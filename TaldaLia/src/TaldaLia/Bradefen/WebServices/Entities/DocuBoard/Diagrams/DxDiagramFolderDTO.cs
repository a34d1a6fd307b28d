/*
 * A diagram folder of a customer; ParentFolderI3D can point to another folder or be null, so
 * folders can nest.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.DocuBoard.Diagrams
{
    [DataContract]
    public class DxDiagramFolderDTO : BaseDTO
    {
        [DataMember]
        public int CustomerI3D { get; set; }
        [DataMember]
        public System.Nullable<int> ParentFolderI3D { get; set; }
        [DataMember]
        public string Name { get; set; }
    }
}
