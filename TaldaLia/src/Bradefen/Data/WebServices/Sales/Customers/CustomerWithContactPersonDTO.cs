/*
 * Bundles three nullable keys, for a customer, an address and a contact person, any of which may
 * be null. Unlike most of its neighbours, it does not derive from BaseDTO.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Sales.Customers
{
    [DataContract]
    public class CustomerWithContactPersonDTO
    {
        [DataMember]
        public int? CustomerI3D { get; set; }

        [DataMember]
        public int? AddressI3D { get; set; }

        [DataMember]
        public int? ContactPersonI3D { get; set; }
    }
}
