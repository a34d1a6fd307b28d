/*
 * One log entry for a shared document, extending BaseDTO: a SharedDocumentLogKind, free text, the
 * creating employee and date, a receiver mail address and optional document references.
 */
using System;
using System.Runtime.Serialization;
using Bradefen.Interfaces;

namespace TaldaLia.Bradefen.WebServices.Entities.Administration.FileManagement.SharedDocuments
{
    [DataContract]
    public class SharedDocumentLogDTO : BaseDTO
    {
        [DataMember]
        public SharedDocumentLogKind Kind { get; set; }

        [DataMember]
        public string Text { get; set; }

        /// <summary>
        /// CreatedByEmployeeI3D, CreatedDate and SharedDocumentI3D are non-nullable, so an unset
        /// entry holds 0 or DateTime.MinValue instead of null.
        /// </summary>
        [DataMember]
        public int CreatedByEmployeeI3D { get; set; }

        [DataMember]
        public DateTime CreatedDate { get; set; }

        [DataMember]
        public string ReceiverMail { get; set; }

        [DataMember]
        public BradefenObjectKindNumeric? SharedDocumentKind { get; set; }

        [DataMember]
        public int? DocumentI3D { get; set; }

        [DataMember]
        public int SharedDocumentI3D { get; set; }
    }
}
