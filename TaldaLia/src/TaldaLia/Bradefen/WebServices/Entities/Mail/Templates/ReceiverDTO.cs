/*
 * Data contract for a mail receiver with salutation, first name, last name and email address.
 */
using System.Runtime.Serialization;
using Bradefen.Data.WebServices.Sales.Customers;

namespace TaldaLia.Bradefen.WebServices.Entities.Mail.Templates
{
    [DataContract]
    public class ReceiverDTO : BaseDTO
    {
        [DataMember]
        public ContactSalutationDTO Salutation { get; set; }

        [DataMember]
        public string FirstName { get; set; }

        [DataMember]
        public string LastName { get; set; }

        [DataMember]
        public string EMail { get; set; }

        /// <summary>
        /// Sets nothing, so every property keeps its default value.
        /// </summary>
        public ReceiverDTO()
        {

        }

        /// <summary>
        /// Sets only the email; the other properties keep their defaults.
        /// </summary>
        public ReceiverDTO(string email)
        {
            this.EMail = email;
        }
    }
}
