/*
 * Describes one upload as a WCF data contract: the kinds of the root object and of the document
 * object, a number, the document name, its raw bytes, and an EDIDocumentUploadResult in Message.
 */
using System.Runtime.Serialization;
using Bradefen.Interfaces;
using Bradefen.Interfaces.EDI;

namespace TaldaLia.Bradefen.WebServices.Entities.Administration.FileManagement
{
    [DataContract]
    public class EDIDocumentsUploadDTO
    {
        /// <summary>
        /// Both kinds and Number are non-nullable value types, so if they are left unset they hold
        /// their default zero values.
        /// </summary>
        [DataMember]
        public BradefenObjectKindNumeric RootObjectKind { get; set; }

        [DataMember]
        public BradefenObjectKindNumeric DocumentObjectKind { get; set; }

        [DataMember]
        public int Number { get; set; }

        [DataMember]
        public string DocumentName { get; set; }

        [DataMember]
        public byte[] Data { get; set; }

        [DataMember]
        public EDIDocumentUploadResult Message { get; set; }
    }
}
