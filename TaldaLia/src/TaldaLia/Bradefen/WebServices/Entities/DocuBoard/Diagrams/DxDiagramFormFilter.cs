/*
 * Selects diagram forms by id and lets the caller switch off loading of vector graphics or images;
 * both flags are false unless set.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.DocuBoard.Diagrams
{
    [DataContract]
    public class DxDiagramFormFilter
    {
        [DataMember]
        public List<int> I3Ds { get; set; }
        [DataMember]
        public bool DontLoadVectorGraphics { get; set; }
        [DataMember]
        public bool DontLoadImages { get; set; }
    }
}
