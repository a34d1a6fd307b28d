/*
 * Describes a cart user account: name, email address and username, an active flag, and three
 * boolean rights for checking carts, ordering carts and customer administration.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts
{
    [DataContract]
    public class ReceiptCartUserDTO : BaseDTO
    {
        [DataMember]
        public string FirstName { get; set; }

        [DataMember]
        public string LastName { get; set; }

        [DataMember]
        public string EmailAddress { get; set; }

        [DataMember]
        public string Username { get; set; }

        /// <summary>
        /// Each right is a separate bool, so a user can hold any combination of the three.
        /// </summary>
        [DataMember]
        public bool HasCheckCartRight { get; set; }

        [DataMember]
        public bool HasOrderCartRight { get; set; }

        [DataMember]
        public bool HasCustomerAdministratorRight { get; set; }

        [DataMember]
        public bool IsActive { get; set; }
    }
}
