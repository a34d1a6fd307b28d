/*
 * Describes a new account; AccountTypeI3D and DefaultAccountType are both nullable, so either may
 * be left out, and a MixMode flag is added.
 */
using System.Runtime.Serialization;
using Bradefen.Interfaces.Accounts;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    [DataContract]
    public class CreateNewAccountRequest
    {
        [DataMember]
        public int? AccountTypeI3D { get; set; }
        [DataMember]
        public AccountTypeKind? DefaultAccountType { get; set; }
        [DataMember]
        public bool MixMode { get; set; }
    }
}
