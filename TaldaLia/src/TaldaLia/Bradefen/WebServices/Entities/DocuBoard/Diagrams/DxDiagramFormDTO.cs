/*
 * A reusable diagram form with its name and category, its definition in Form as text, and two byte
 * arrays holding its image and preview.
 */
using Bradefen.Data.WebServices.ImageFactory.WebsuiteImages;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.DocuBoard.Diagrams
{
    [DataContract]
    public class DxDiagramFormDTO : BaseDTO
    {
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public string Category { get; set; }
        [DataMember]
        public string Form { get; set; }
        [DataMember]
        public byte[] FormImage { get; set; }
        [DataMember]
        public byte[] FormPreview { get; set; }
    }
}
