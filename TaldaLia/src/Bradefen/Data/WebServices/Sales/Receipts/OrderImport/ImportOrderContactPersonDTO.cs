/*
 * Holds the imported order's contact person as five strings, each null until set, and
 * ImportOrderDTO creates an empty instance of it in its constructor.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Sales.Receipts.OrderImport
{
    [DataContract]
    public class ImportOrderContactPersonDTO
    {
        [DataMember]
        public string FirstName { get; set; }

        [DataMember]
        public string LastName { get; set; }

        [DataMember]
        public string EMailAddress { get; set; }

        [DataMember]
        public string PhoneNumber { get; set; }

        [DataMember]
        public string Fax { get; set; }
    }
}
