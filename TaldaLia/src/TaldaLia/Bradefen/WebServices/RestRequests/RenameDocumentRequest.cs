/*
 * Request body pairing a document I3D with a new name string.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    [DataContract]
    public class RenameDocumentRequest
    {
        [DataMember]
        public int DocumentI3D { get; set; }
        [DataMember]
        public string NewName { get; set; }
    }
}
