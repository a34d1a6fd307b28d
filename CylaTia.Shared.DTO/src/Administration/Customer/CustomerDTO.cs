/*
 * Customer as read back: the same contact and address fields as the create request, redeclared
 * here rather than inherited, plus BaseDTO members, an optional CustomerType, an optional
 * ExternalIdentifier and an active flag. Because the fields are copied rather than shared, a new
 * field on the request class has to be added here by hand as well.
 */
using System.Linq;
using System.Runtime.Serialization;

namespace CylaTia.Shared.DTO.Administration.Customer
{
    [DataContract]
    public class CustomerDTO : BaseDTO
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string CustomerNumber { get; set; }

        [DataMember]
        public string AddressStreet { get; set; }

        [DataMember]
        public string AddressZip { get; set; }

        [DataMember]
        public string AddressCity { get; set; }

        [DataMember]
        public string AddressCountryName { get; set; }

        [DataMember]
        public string Phone { get; set; }

        [DataMember]
        public string EMail { get; set; }

        [DataMember]
        public string Website { get; set; }

        [DataMember]
        public string ContactPersonFirstname { get; set; }

        [DataMember]
        public string ContactPersonLastname { get; set; }

        [DataMember]
        public string ContactPersonPhone { get; set; }

        [DataMember]
        public string ContactPersonEMail { get; set; }
        
        /// <summary>
        /// Nullable and null by default, so a customer without a type still serializes.
        /// </summary>
        [DataMember]
        public string? CustomerType { get; set; } = null;

        /// <summary>
        /// external identifier from our end customers sales system
        /// </summary>
        [DataMember]
        public string? ExternalIdentifier { get; set; } = null;

        /// <summary>
        /// A newly constructed instance starts active; only an explicit false marks a customer
        /// inactive.
        /// </summary>
        [DataMember]
        public bool IsActive { get; set; } = true;
    }
}
