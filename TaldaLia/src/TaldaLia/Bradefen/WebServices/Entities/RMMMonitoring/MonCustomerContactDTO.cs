/*
 * Holds one contact person of a monitoring customer, linked by CustomerI3D, with salutation,
 * names, email, phone, an external id and a default flag.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring
{
    [DataContract]
    public class MonCustomerContactDTO : BaseDTO
    {
        [DataMember]
        public string Salutation { get; set; }

        [DataMember]
        public string FirstName { get; set; }

        [DataMember]
        public string LastName { get; set; }

        [DataMember]
        public string Email { get; set; }

        [DataMember]
        public string Phone { get; set; }

        [DataMember]
        public string ExternalId { get; set; }

        /// <summary>
        /// The class does not enforce a single default contact per customer; each contact carries
        /// its own flag.
        /// </summary>
        [DataMember]
        public bool IsDefault { get; set; }

        [DataMember]
        public int CustomerI3D { get; set; }
    }
}
