/*
 * Holds a user name, login name and web service URL, the kind, I3D and number of a receipt, an
 * account number and name, and a contact's first and last name, email, phone and country. The
 * receipt and account numbers are nullable so they can be left out when no receipt or account is
 * given, and the strings are null when unset.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.ExternalTools
{
    [DataContract]
    public class VariableData
    {
        [DataMember]
        public string UserName { get; set; }

        [DataMember]
        public string WebServiceURL { get; set; }

        [DataMember]
        public string LoginName { get; set; }

        [DataMember]
        public int? ReceiptKind { get; set; }

        [DataMember]
        public int? ReceiptI3D { get; set; }

        [DataMember]
        public int? ReceiptNumber { get; set; }

        [DataMember]
        public int? AccountNumber { get; set; }

        [DataMember]
        public string AccountName { get; set; }

        [DataMember]
        public string FirstName { get; set; }

        [DataMember]
        public string LastName { get; set; }

        [DataMember]
        public string Email { get; set; }

        [DataMember]
        public string Phone { get; set; }

        [DataMember]
        public string Country { get; set; }
    }
}
