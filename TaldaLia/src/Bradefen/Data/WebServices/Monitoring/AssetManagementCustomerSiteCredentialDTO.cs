/*
 * Describes one stored credential of a customer, with its kind, a display name, a user name and
 * password, an IP range and a domain name. An optional site key narrows the credential to one
 * customer site.
 */
using Bradefen.Interfaces.Monitoring.AssetManagement;
using TaldaLia.Bradefen.WebServices.Entities;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring
{
    [DataContract]
    public class AssetManagementCustomerSiteCredentialDTO : BaseDTO
    {

        [DataMember]
        public int CustomerI3D { get; set; }

        /// <summary>
        /// Nullable; null leaves the credential without a site.
        /// </summary>
        [DataMember]
        public int? CustomerSiteI3D { get; set; }

        [DataMember]
        public AssetManagementCustomerSiteCredentialKind Kind { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Username { get; set; }

        [DataMember]
        public string Password { get; set; }

        /// <summary>
        /// Both range ends are plain strings, so this type does no address parsing, no validation
        /// and no start-before-end check.
        /// </summary>
        [DataMember]
        public string IPRangeStart { get; set; }

        [DataMember]
        public string IPRangeEnd { get; set; }

        [DataMember]
        public string DomainName { get; set; }

        [DataMember]
        public bool IsDeactivated { get; set; }

    }

}
