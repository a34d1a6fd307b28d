/*
 * Creates an account contract from a contract kind; AccountI3D is nullable, so the account may be
 * left unset.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    [DataContract]
    public class CreateAccountContractFromKindRequest
    {
        [DataMember]
        public int AccountContractKindI3D { get; set; }
        [DataMember]
        public int? AccountI3D { get; set; }
    }
}
