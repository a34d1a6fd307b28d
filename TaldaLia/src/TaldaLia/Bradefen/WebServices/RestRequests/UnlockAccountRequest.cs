/*
 * Serialized request that names an account by its i3d and carries a username and password as
 * strings.
 */
using System.Runtime.Serialization;
namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    [DataContract]
    public class UnlockAccountRequest
    {
        [DataMember]
        public int AccountI3D { get; set; }

        [DataMember]
        public string Username { get; set; }

        [DataMember]
        public string Password { get; set; }
    }
}
