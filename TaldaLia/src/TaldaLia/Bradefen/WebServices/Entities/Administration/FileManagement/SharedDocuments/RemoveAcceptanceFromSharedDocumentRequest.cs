/*
 * Request contract that identifies a shared document and one SharedDocumentForAcceptance entry by
 * I3D, rather than by employee as in the add request.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Administration.FileManagement.SharedDocuments
{
    [DataContract]
    public class RemoveAcceptanceFromSharedDocumentRequest
    {
        [DataMember]
        public int SharedDocumentI3D { get; set; }

        [DataMember]
        public int SharedDocumentForAcceptanceI3D { get; set; }
    }
}
