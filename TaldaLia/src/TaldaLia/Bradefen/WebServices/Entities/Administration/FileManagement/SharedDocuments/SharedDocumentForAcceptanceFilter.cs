/*
 * Search criteria for acceptance entries: a token, an optional shared document I3D and employee
 * I3D, and an acceptance flag.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Administration.FileManagement.SharedDocuments
{
    [DataContract]
    public class SharedDocumentForAcceptanceFilter
    {
        [DataMember]
        public string Token { get; set; }

        [DataMember]
        public int? SharedDocumentI3D { get; set; }

        [DataMember]
        public int? EmployeeI3D { get; set; }

        /// <summary>
        /// This non-nullable switch is sent alongside the nullable HasAccepted value and always
        /// arrives as true or false.
        /// </summary>
        [DataMember]
        public bool ShouldHasAcceptedChecked { get; set; }

        [DataMember]
        public Boolean? HasAccepted { get; set; }
    }
}
