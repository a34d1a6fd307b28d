/*
 * Carries just the name and code of an SNMP provider. The MIB detail and MIB overview types also
 * hold these two fields.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring
{
    [DataContract]
    public class AssetManagementSnmpProviderDTO : BaseDTO
    {
        [DataMember]
        public string ProviderName { get; set; }

        [DataMember]
        public string ProviderCode { get; set; }
    }
}
