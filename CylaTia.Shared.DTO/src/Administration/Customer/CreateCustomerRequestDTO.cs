/*
 * Request body for creating a customer: name, customer number, address, contact details, contact
 * person and an external identifier, all as plain strings. No field has a default, so any field
 * left unset is null. EditCustomerRequestDTO inherits this class, so a field added or removed here
 * changes edit requests too.
 */
using System.Runtime.Serialization;

namespace CylaTia.Shared.DTO.Administration.Customer
{
    [DataContract]
    public class CreateCustomerRequestDTO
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

        /// <summary>
        /// The country is carried as a free-text name, not as a code.
        /// </summary>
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
        /// This is a non-nullable string, while CustomerDTO declares ExternalIdentifier as string?
        /// with a null default.
        /// </summary>
        [DataMember]
        public string ExternalIdentifier { get; set; } 
    }
}
