/*
 * Holds a short account summary for lists: name, number, one contact's names, and the customer and
 * supplier numbers with active flags.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Accounts
{
    [DataContract]
    public class AccountPreviewDTO : BaseDTO
    {
        [DataMember]
        public string AccountName { get; set; }

        [DataMember]
        public int AccountNumber { get; set; }

        [DataMember]
        public string AddressContactFirstName { get; set; }

        [DataMember]
        public string AddressContactLastName { get; set; }

        /// <summary>
        /// Customer and supplier numbers are nullable, so an account that is only one of the two
        /// leaves the other null.
        /// </summary>
        [DataMember]
        public int? CustomerNumber { get; set; }

        [DataMember]
        public int? SupplierNumber { get; set; }

        [DataMember]
        public bool AccountIsActive { get; set; }

        /// <summary>
        /// Nullable, unlike AccountIsActive, so a preview with no contact can leave this unset.
        /// </summary>
        [DataMember]
        public bool? AddressContactIsActive { get; set; }
    }
}
