using Bradefen.Interfaces.ChangeTracking;
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    /// <summary>
    /// Class to maintain the SNMP OID information
    /// </summary>
    public class AssetManagementSNMPOidClass : BaseEntity
    {
        /// <summary>
        /// Get/Set SnmpDetail Id
        /// </summary>
        [DataMember]
        public virtual int? SNMPDetailI3D { get; set; }
        /// <summary>
        /// Get/Set Name
        /// </summary>
        [DataMember]
        public string Name { get; set; }
        /// <summary>
        /// Get/Set Oid Object Identifier
        /// </summary>
        [DataMember]
        public string OID { get; set; }
        /// <summary>
        /// Get/Set Value
        /// </summary>
        [DataMember]
        public string Value { get; set; }
        /// <summary>
        /// Get/Set Description
        /// </summary>
        public string Description { get; set; }
    }
}
