/*
 * Holds proxy connection settings. Under DataContract only ProxyAddress carries DataMember, so the
 * port, the credentials and the local-bypass flag are not serialized.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities
{
    [DataContract]
    public class ProxyInformation
    {
        [DataMember]
        public string ProxyAddress { get; set; }

        public int Port { get; set; }

        public string Username { get; set; }

        public string Password { get; set; }

        public bool SkipProxyForLocalEnvironment { get; set; }
    }
}
