/*
 * Request body with an account address DTO and a MixMode flag that stays false unless set.
 */
using TaldaLia.Bradefen.WebServices.Entities.Accounts;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    [DataContract]
    public class SaveAccountAddressRequest
    {
        [DataMember]
        public AccountAddressDTO Address { get; set; }
        [DataMember]
        public bool MixMode { get; set; }
    }
}
