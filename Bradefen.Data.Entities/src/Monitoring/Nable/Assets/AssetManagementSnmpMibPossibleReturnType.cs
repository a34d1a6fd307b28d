using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    /// <summary>
    /// Class to get the Snmp Mib Info
    /// </summary>
    public class AssetManagementSnmpMibPossibleReturnType : BaseEntity
    {
        /// <summary>
        /// Get/Set Snmp Oid Id
        /// </summary>
        [DataMember]
        public int SnmpOidI3D { get; set; }
       
        /// <summary>
        /// Get/Set Return Values
        /// </summary>
        [DataMember]
        public string ReturnValues { get; set; }

        /// <summary>
        /// Get/Set Return Description
        /// </summary>
        [DataMember]
        public string ReturnDescription { get; set; }
    }
}
