/*
 * Describes one shared document as a WCF data contract that extends BaseDTO. It holds a token and
 * optional expiry date, an employee I3D, an optional receipt link, the document reference or
 * content, encryption fields, text module I3Ds and the signing record. The nested
 * SharedDocumentForAcceptanceDTO list carries one acceptance entry per listed employee.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Bradefen.Interfaces;

namespace TaldaLia.Bradefen.WebServices.Entities.Administration.FileManagement.SharedDocuments
{
    [DataContract]
    public class SharedDocumentDTO : BaseDTO
    {
        [DataMember]
        public string Token { get; set; }

        [DataMember]
        public DateTime? ExpiredDate { get; set; }

        [DataMember]
        public int EmployeeI3D { get; set; }

        /// <summary>
        /// Receipt I3D, number and kind are all nullable, so a share can be sent without any
        /// receipt link.
        /// </summary>
        [DataMember]
        public Int32? ReceiptI3D { get; set; }

        [DataMember]
        public Int32? ReceiptNumber { get; set; }

        [DataMember]
        public BradefenObjectKindNumeric? ReceiptKind { get; set; }

        /// <summary>
        /// The document can travel as a DocumentI3D reference, inline as DocumentData with
        /// DocumentName, or both, and the contract does not require either.
        /// </summary>
        [DataMember]
        public Int32? DocumentI3D { get; set; }

        [DataMember]
        public byte[] DocumentData { get; set; }

        [DataMember]
        public string DocumentName { get; set; }

        [DataMember]
        public bool IsEncrypted { get; set; }

        [DataMember]
        public string AuthenticationKey { get; set; }

        [DataMember]
        public List<SharedDocumentForAcceptanceDTO> SharedDocumentForAcceptance { get; set; }

        [DataMember]
        public Int32? SalutationI3D { get; set; }

        [DataMember]
        public Int32? SignatureI3D { get; set; }

        [DataMember]
        public Int32? ConclusionI3D { get; set; }

        [DataMember]
        public string ReceiverSignatureName { get; set; }

        /// <summary>
        /// IsSigned is a plain bool, while SignedDate and SignedFromIp can be null, so the contract
        /// itself does not keep them consistent.
        /// </summary>
        [DataMember]
        public bool IsSigned { get; set; }

        [DataMember]
        public DateTime? SignedDate { get; set; }

        [DataMember]
        public string SignedFromIp { get; set; }

        [DataMember]
        public SharedDocumentState State { get; set; }
    }
}
