/*
 * Bundles an account request from the customers namespace with the self-care forms sent along with
 * it, all in one serialized object.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities.Sales.Customers;

namespace TaldaLia.Bradefen.WebServices.Entities.SelfCare
{
    [DataContract()]
    public class SelfCareWebRequestDTO
    {
        [DataMember()]
        public AddressContactPersonWebAccountRequestDTO WebRequest { get; set; }

        [DataMember()]
        public List<SelfCareFormDTO> SelfCareForms { get; set; }
    }
}
