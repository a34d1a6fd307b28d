/*
 * Holds monitoring customer data: number, name, external id, address, email, website, phone, fax,
 * comment and a deletion flag. MonCustomerExtendedDTO adds a logo as raw bytes.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring
{
    [DataContract]
    public class MonCustomerDTO : BaseDTO
    {
        [DataMember]
        public string Number { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string ExternalId { get; set; }

        [DataMember]
        public string Street { get; set; }

        [DataMember]
        public string Zip { get; set; }

        [DataMember]
        public string City { get; set; }

        [DataMember]
        public string Country { get; set; }

        /// <summary>
        /// Deleted customers are marked by this flag, so they can still be sent with it set.
        /// </summary>
        [DataMember]
        public bool IsDeleted { get; set; }
        [DataMember]
        public string Email { get; set; }
        [DataMember]
        public string WebSite { get; set; }
        [DataMember]
        public string Phone { get; set; }
        [DataMember]
        public string Fax { get; set; }
        [DataMember]
        public string Comment { get; set; }
    }

    /// <summary>
    /// Inherits every base member and adds Logo, so the image bytes travel only where this type is
    /// used instead of MonCustomerDTO.
    /// </summary>
    [DataContract]
    public class MonCustomerExtendedDTO : MonCustomerDTO
    {
        [DataMember]
        public byte[] Logo { get; set; }
    }
}
