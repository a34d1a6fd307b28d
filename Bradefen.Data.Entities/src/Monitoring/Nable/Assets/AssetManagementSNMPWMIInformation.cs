using Bradefen.Interfaces.ChangeTracking;
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    /// <summary>
    /// Class to maintain the SNMP WMI information
    /// </summary>
    public class AssetManagementSNMPWMIInformation : BaseEntity
    {
        /// <summary>
        /// Get/Set SnmpDetail Id
        /// </summary>
        [DataMember]
        public virtual int? SNMPDetailI3D { get; set; }
        /// <summary>
        /// Get/Set KeyName
        /// </summary>
        [DataMember]
        public string KeyName { get; set; }
        /// <summary>
        /// Get/Set Name
        /// </summary>
        [DataMember]
        public string Name { get; set; }
        /// <summary>
        /// Get/Set Value
        /// </summary>
        [DataMember]
        public string Value { get; set; }
    }
}
