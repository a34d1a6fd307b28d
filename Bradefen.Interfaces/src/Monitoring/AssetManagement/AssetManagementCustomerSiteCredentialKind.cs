/*
 * Credential kinds for a customer site: Workgroup 0, Domain 1, Azure 2, serialized by member name.
 */
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Monitoring.AssetManagement
{
    [DataContract]
    public enum AssetManagementCustomerSiteCredentialKind
    {
        [EnumMember]
        Workgroup = 0,

        [EnumMember]
        Domain = 1,

        [EnumMember]
        Azure = 2,
    }
}
