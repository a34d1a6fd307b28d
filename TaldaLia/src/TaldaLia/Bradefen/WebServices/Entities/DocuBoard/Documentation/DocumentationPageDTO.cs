/*
 * Extends the page overview with the full content as RTF and HTML plus the page's variables;
 * DataContractSerializer writes the inherited overview members before these.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.DocuBoard.Documentation
{
    [DataContract]
    public class DocumentationPageDTO : DocumentationPageOverviewDTO
    {
        [DataMember]
        public string ContentRtf {  get; set; }
        [DataMember]
        public string ContentHTML { get; set; }
        [DataMember]
        public List<DocumentationPageVariableDTO> Variables { get; set; }
    }
}
