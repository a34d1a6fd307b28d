/*
 * Represents one hit of a combined customer, contact-person and address search: an integer
 * Priority plus a key and a display string for each of the three. Apart from Priority every value
 * is nullable, so a hit can carry only some of the keys and names.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Sales.Customers
{
    [DataContract]
    public class SearchAddressContactResultDTO
    {
        [DataMember]
        public int Priority { get; set; }

        [DataMember]
        public int? CustomerI3D { get; set; }

        [DataMember]
        public string CustomerName { get; set; }

        [DataMember]
        public int? ContactPersonI3D { get; set; }

        [DataMember]
        public string ContactPersonName { get; set; }

        /// <summary>
        /// Blocked and IsDefaultContactPerson are nullable ints, while IsDebutyContactPerson is a
        /// nullable bool, so the three flags arrive in different shapes and each needs its own null
        /// check.
        /// </summary>
        [DataMember]
        public int? Blocked { get; set; }

        [DataMember]
        public int? IsDefaultContactPerson { get; set; }

        [DataMember]
        public bool? IsDebutyContactPerson { get; set; }

        [DataMember]
        public int? AddressI3D { get; set; }

        [DataMember]
        public string Address { get; set; }
    }
}
