/*
 * Holds one postal address for an imported order as six strings, all null until set, and
 * ImportOrderDTO uses it for both its invoice and delivery addresses.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Sales.Receipts.OrderImport
{
    [DataContract]
    public class ImportOrderAddressDTO
    {
        [DataMember]
        public string Company { get; set; }

        [DataMember]
        public string Street { get; set; }

        [DataMember]
        public string PostCode { get; set; }

        [DataMember]
        public string City { get; set; }

        [DataMember]
        public string State { get; set; }

        [DataMember]
        public string CountryCode { get; set; }
    }
}
