/*
 * Save payload that bundles one MIB detail and one OID detail so that both travel in a single
 * request.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring.Helper
{
    [DataContract]
    public class AssetManagementSnmpMibSaveDetailDTO
    {
        [DataMember]
        public virtual AssetManagementSnmpMibDetailDTO AssetManagementSnmpMibDetail { get; set; }

        [DataMember]
        public AssetManagementSnmpMibOidDetailDTO AssetManagementSnmpMibOidDetail { get; set; }
    }
}
