using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.DocuBoard.AntiVirus
{
    /// <summary>
    /// GData business account
    /// </summary>
    [DataContract]
    public class GDataBusinessAccountDTO : BaseDTO
    {
        /// <summary>
        /// Gets or sets the customer id
        /// </summary>
        [DataMember]
        public int CustomerI3D { get; set; }

        /// <summary>
        /// Gets or sets the title
        /// </summary>
        [DataMember]
        public string Title { get; set; }

        /// <summary>
        /// Gets or sets the first name
        /// </summary>
        [DataMember]
        public string FirstName { get; set; }

        /// <summary>
        /// Gets or sets the last name
        /// </summary>
        [DataMember]
        public string LastName { get; set; }

        /// <summary>
        /// Gets or sets the email
        /// </summary>
        [DataMember]
        public string EMail { get; set; }

        /// <summary>
        /// Gets or sets the phone
        /// </summary>
        [DataMember]
        public string Phone { get; set; }

        /// <summary>
        /// Gets or sets the company name
        /// </summary>
        [DataMember]
        public string Company { get; set; }

        /// <summary>
        /// Gets or sets the VAT ID
        /// </summary>
        [DataMember]
        public string TaxId { get; set; }

        /// <summary>
        /// Gets or sets the zip
        /// </summary>
        [DataMember]
        public string Zip { get; set; }

        /// <summary>
        /// Gets or sets the city
        /// </summary>
        [DataMember]
        public string City { get; set; }

        /// <summary>
        /// Gets or sets the country
        /// </summary>
        [DataMember]
        public string Country { get; set; }

        /// <summary>
        /// Gets or sets the street
        /// </summary>
        [DataMember]
        public string Street { get; set; }

        /// <summary>
        /// Gets or sets the address suffix
        /// </summary>
        [DataMember]
        public string AddressSuffix { get; set; }

        /// <summary>
        /// Gets or sets whether it's disabled
        /// </summary>
        [DataMember]
        public bool IsDisabled { get; set; }

        /// <summary>
        /// Gets or sets the username (only used during creation)
        /// </summary>
        [DataMember]
        public string UserName { get; set; }

        /// <summary>
        /// Gets or sets the password (only used during creation)
        /// </summary>
        [DataMember]
        public string Password { get; set; }

        /// <summary>
        /// Gets or sets the reference number
        /// </summary>
        [DataMember]
        public string ReferenceNumber { get; set; }
    }
}
