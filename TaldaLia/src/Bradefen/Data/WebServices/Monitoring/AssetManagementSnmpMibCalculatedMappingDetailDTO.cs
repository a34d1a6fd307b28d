/*
 * Repeats the calculated-mapping fields and adds the SnmpMibI3D, the service name and an OID
 * string. One record therefore carries those values without a separate lookup by id.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring
{
    [DataContract]
    public class AssetManagementSnmpMibCalculatedMappingDetailDTO : BaseDTO
    {
        [DataMember]
        public int SnmpMibI3D { get; set; }

        [DataMember]
        public int RequiredSnmpOidI3D { get; set; }

        [DataMember]
        public int CalcualtedSnmpOidI3D { get; set; }

        [DataMember]
        public string ServiceName { get; set; }

        [DataMember]
        public string OidValue { get; set; }

        [DataMember]
        public string CalculatedRegExExpression { get; set; }
    }
}
