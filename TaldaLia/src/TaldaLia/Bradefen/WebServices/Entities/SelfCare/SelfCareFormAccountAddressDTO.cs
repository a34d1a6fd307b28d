/*
 * One address in the self-care account form: street, zip and city as text, with its contact
 * persons in a list.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.SelfCare
{
    [DataContract()]
    public class SelfCareFormAccountAddressDTO : BaseDTO
    {

        [DataMember()]
        public string Street { get; set; }

        [DataMember()]
        public string Zip { get; set; }

        [DataMember()]
        public string City { get; set; }

        /// <summary>
        /// No initializer, so Contacts is null until assigned.
        /// </summary>
        [DataMember()]
        public List<SelfCareFormAccountAddressContactDTO> Contacts { get; set; }
    }
}
