/*
 * Credential record for a customer, optionally narrowed to one site, holding a kind, login data,
 * an IP range as two strings and a domain name.
 */
using Bradefen.Interfaces.Monitoring.AssetManagement;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    public class AssetManagementCustomerSiteCredential : Bradefen.Data.Entities.BaseEntity
    {
        public virtual int CustomerI3D { get; set; }
        public virtual int? CustomerSiteI3D { get; set; }
        public virtual AssetManagementCustomerSiteCredentialKind Kind { get; set; }
        public virtual string Name { get; set; }
        public virtual string Username { get; set; }
        public virtual string Password { get; set; }
        /// <summary>
        /// The range ends are plain strings; nothing here parses them or checks the start against
        /// the end.
        /// </summary>
        public virtual string IPRangeStart { get; set; }
        public virtual string IPRangeEnd { get; set; }
        public virtual string DomainName { get; set; }
        /// <summary>
        /// Uses a deactivated flag rather than an active one, so the default false means the
        /// credential is in use.
        /// </summary>
        public virtual bool IsDeactivated { get; set; }
    }

}
