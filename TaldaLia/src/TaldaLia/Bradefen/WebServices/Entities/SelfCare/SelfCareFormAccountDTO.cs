/*
 * Top of the account form tree: an account holds addresses, each holding contacts, plus a phone
 * number and an optional alternative invoice mail recipient.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.SelfCare
{
    [DataContract()]
    public class SelfCareFormAccountDTO : BaseDTO
    {
        [DataMember()]
        public List<SelfCareFormAccountAddressDTO> Addresses { get; set; }

        [DataMember()]
        public string Phone { get; set; }

        [DataMember()]
        public int? AlternativeInvoiceMailRecipientI3D { get; set; }
    }
}
