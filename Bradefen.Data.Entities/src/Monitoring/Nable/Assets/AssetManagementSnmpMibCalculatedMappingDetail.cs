using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    /// <summary>
    /// Class to maintain the Snmp Mib calculated Oid mapping
    /// </summary>
    public class AssetManagementSnmpMibCalculatedMappingDetail : BaseEntity
    {
        /// <summary>
        /// Get/Set Snmp Mib Identity
        /// </summary>
        [DataMember]
        public int SnmpMibI3D { get; set; }
        /// <summary>
        /// Get/Set Snmp Required Oid
        /// </summary>
        [DataMember]
        public int RequiredSnmpOidI3D { get; set; }
        /// <summary>
        /// Get/Set Snmp Calculated Oid
        /// </summary>
        [DataMember]
        public int CalcualtedSnmpOidI3D { get; set; }
        /// <summary>
        /// Get/Set Service Name
        /// </summary>
        [DataMember]
        public string ServiceName { get; set; }
        /// <summary>
        /// Get/Set Oid Value
        /// </summary>
        [DataMember]
        public string OidValue { get; set; }
        /// <summary>
        /// Get/Set Reg Ex Expression
        /// </summary>
        [DataMember]
        public string CalculatedRegExExpression { get; set; }
    }
}
