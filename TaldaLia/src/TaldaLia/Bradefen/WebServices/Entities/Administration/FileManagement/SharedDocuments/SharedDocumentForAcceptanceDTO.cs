/*
 * Holds one employee's acceptance entry for a shared document and extends BaseDTO: a token, the
 * employee's I3D, name and mail, and the answer. HasAccepted is nullable, so it has an unset state
 * besides true and false, and AcceptDate and Comment are optional too.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Administration.FileManagement.SharedDocuments
{
    [DataContract]
    public class SharedDocumentForAcceptanceDTO : BaseDTO
    {
        [DataMember]
        public string Token { get; set; }

        [DataMember]
        public int EmployeeI3D { get; set; }

        [DataMember]
        public bool? HasAccepted { get; set; }

        [DataMember]
        public DateTime? AcceptDate { get; set; }

        [DataMember]
        public string Comment { get; set; }

        [DataMember]
        public string EmployeeName { get; set; }

        [DataMember]
        public string EmployeeMail { get; set; }
    }
}
