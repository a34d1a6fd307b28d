/*
 * Data contract filter for customer site credentials. It carries id lists for credentials,
 * customers and customer sites, an optional credential kind, and flags for the default site,
 * active entries and the caller's own site. Kind is nullable so it can be left unset.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Monitoring.AssetManagement
{
    [DataContract]
    public class AssetManagementCustomerSiteCredentialFilter
    {
        [DataMember]
        public List<int> CredentialI3Ds { get; set; }

        [DataMember]
        public List<int> CustomerI3Ds { get; set; }

        [DataMember]
        public List<int> CustomerSiteI3Ds { get; set; }

        [DataMember]
        public bool IncludeDefaultCustomerSite { get; set; }

        [DataMember]
        public AssetManagementCustomerSiteCredentialKind? Kind { get; set; }

        [DataMember]
        public bool OnlyActive { get; set; }

        [DataMember]
        public bool OnlyOwnCustomerSite { get; set; }
    }
}
