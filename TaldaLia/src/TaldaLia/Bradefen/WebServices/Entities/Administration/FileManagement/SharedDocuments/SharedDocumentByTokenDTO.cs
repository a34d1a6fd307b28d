/*
 * Bundles a SharedDocumentDTO, an AllEmployeesAccepted flag and a GeneratedDocument byte array, so
 * one response carries the record, an acceptance summary and document bytes together.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Administration.FileManagement.SharedDocuments
{
    [DataContract]
    public class SharedDocumentByTokenDTO
    {
        [DataMember]
        public SharedDocumentDTO SharedDocument { get; set; }

        [DataMember]
        public bool AllEmployeesAccepted { get; set; }

        [DataMember]
        public byte[] GeneratedDocument { get; set; }
    }
}
