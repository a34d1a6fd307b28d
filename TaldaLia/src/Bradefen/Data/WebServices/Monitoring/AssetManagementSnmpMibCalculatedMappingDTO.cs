/*
 * Links a calculated OID id to a required OID id and carries a regular-expression string. The MIB
 * OID detail and MIB overview types hold lists of these.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring
{
    [DataContract]
    public class AssetManagementSnmpMibCalculatedMappingDTO : BaseDTO
    {
        [DataMember]
        public int CalcualtedSnmpOidI3D { get; set; }

        [DataMember]
        public int RequiredSnmpOidI3D { get; set; }

        [DataMember]
        public string CalculatedRegExExpression { get; set; }
    }
}
