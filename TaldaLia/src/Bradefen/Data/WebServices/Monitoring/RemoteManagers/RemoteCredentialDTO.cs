/*
 * Holds one credential for remote access. It has a name, user name, password and domain, flags,
 * and an authentication mode as free text rather than the RemoteAuthenticationModes enum. It also
 * holds the HTML element ids of the user name and password fields, and points back to a connection
 * and a remote type through nullable ids.
 */
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Monitoring.RemoteManagers
{
    [DataContract]
    public class RemoteCredentialDTO : BaseDTO
    {
        [DataMember]
        public int? RemoteTypeI3D { get; set; }

        [DataMember]
        public int? RemoteConnectionI3D { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Username { get; set; }

        [DataMember]
        public string Password { get; set; }

        [DataMember]
        public bool? IsPasswordStore { get; set; }

        [DataMember]
        public string DomainName { get; set; }

        [DataMember]
        public bool? IsPressEnter { get; set; }

        [DataMember]
        public string AuthenticationMode { get; set; }

        [DataMember]
        public string UsernameHtmlID { get; set; }

        [DataMember]
        public string PasswordHtmlID { get; set; }
    }
}
