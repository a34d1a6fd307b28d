/*
 * Active Directory login settings as a WCF data contract: a nullable enabled flag, so it can also
 * be left unset, plus a URL, a name and a certificate hash held as strings.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Administration.Login.LoginSettings
{
    [DataContract]
    public class ActiveDirectoryLoginSettingsDTO
    {
        [DataMember]
        public bool? ActiveDirectoryAuthEnabled { get; set; }

        [DataMember]
        public string ActiveDirectoryUrl { get; set; }

        [DataMember]
        public string ActiveDirectoryName { get; set; }

        [DataMember]
        public string ActiveDirectoryCertificateHash { get; set; }
    }
}
