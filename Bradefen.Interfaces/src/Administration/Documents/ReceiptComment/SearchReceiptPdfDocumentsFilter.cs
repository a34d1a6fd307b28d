using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Administration.Documents.ReceiptComment
{
    /// <summary>
    /// Filters the List of ReceiptPdfInformations
    /// </summary>
    [DataContract]
    public class SearchReceiptPdfDocumentsFilter
    {
        /// <summary>
        /// Filter by I3Ds of ReceiptPdfInformations
        /// </summary>
        [DataMember]
        public IList<int> I3Ds { get; set; }

        /// <summary>
        /// Filter by guid
        /// </summary>
        [DataMember]
        public string Guid { get; set; }

        /// <summary>
        /// Filter by object of document.
        /// </summary>
        [DataMember]
        public int? ObjectI3D { get; set; }

        /// <summary>
        /// Filter by ObjectKind of document.
        /// </summary>
        [DataMember]
        public BradefenObjectKindNumeric? ObjectKind { get; set; }

        /// <summary>
        /// Filter by Employee I3Ds of Creator
        /// </summary>
        [DataMember]
        public IList<int> EmployeI3Ds { get; set; }

        /// <summary>
        /// Filter by MailAddress of Mail Adresses
        /// </summary>
        [DataMember]
        public string MailAddress { get; set; }

        /// <summary>
        /// Filter by Firstname of LastName or ContactLastName of Contact
        /// </summary>
        [DataMember]
        public string FirstName { get; set; }

        /// <summary>
        /// Filter by Lastname or ContactLastName of Contact
        /// </summary>
        [DataMember]
        public string LastName { get; set; }
    }
}
