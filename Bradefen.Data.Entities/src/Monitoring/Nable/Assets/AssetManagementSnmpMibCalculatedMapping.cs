using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    /// <summary>
    /// Class to maintain the Snmp Mib Calculated Mapping
    /// </summary>
    public class AssetManagementSnmpMibCalculatedMapping : BaseEntity
    {
        /// <summary>
        /// Get/Set Snmp Calculated Oid
        /// </summary>
        [DataMember]
        public int CalcualtedSnmpOidI3D { get; set; }
        /// <summary>
        /// Get/Set Snmp Required Oid
        /// </summary>
        [DataMember]
        public int RequiredSnmpOidI3D { get; set; }
        /// <summary>
        /// Get/Set Calculated Reg Expression
        /// </summary>
        [DataMember]
        public string CalculatedRegExExpression { get; set; }
    }
}
