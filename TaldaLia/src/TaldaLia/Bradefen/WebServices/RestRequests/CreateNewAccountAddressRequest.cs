/*
 * Names the account that gets a new address, plus a MixMode flag that defaults to false.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    [DataContract]
    public class CreateNewAccountAddressRequest
    {
        [DataMember]
        public int AccountI3D { get; set; }
        [DataMember]
        public bool MixMode { get; set; }
    }
}
