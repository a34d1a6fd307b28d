/*
 * Request contract that names one shared document and one employee by their I3D values; both are
 * non-nullable, so an omitted value arrives as 0.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Administration.FileManagement.SharedDocuments
{
    [DataContract]
    public class AddAcceptanceToSharedDocumentRequest
    {
        [DataMember]
        public Int32 SharedDocumentI3D { get; set; }

        [DataMember]
        public Int32 EmployeeI3D { get; set; }
    }
}
