/*
 * Names the account to delete by AccountI3D, plus a MixMode flag.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    [DataContract]
    public class DeleteAccountRequest
    {
        [DataMember]
        public int AccountI3D { get; set; }
        [DataMember]
        public bool MixMode { get; set; }
    }
}
