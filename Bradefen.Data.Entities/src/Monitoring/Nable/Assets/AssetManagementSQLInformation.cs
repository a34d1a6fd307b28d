using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    /// <summary>
    /// Class to maintain the SQL Information 
    /// </summary>
    public class AssetManagementSQLInformation : BaseEntity
    {
        /// <summary>
        /// Get/Set CustomerId
        /// </summary>
        [DataMember]
        public virtual int? CustomerI3D { get; set; }
        /// <summary>
        /// Get/Set InstaceName
        /// </summary>
        [DataMember]
        public string InstanceName { get; set; }
        /// <summary>
        /// Get/Set SecuritySetting
        /// </summary>
        [DataMember]
        public string SecuritySetting { get; set; }
        /// <summary>
        /// Get/Set Version
        /// </summary>
        [DataMember]
        public string Version { get; set; }
        /// <summary>
        /// Get/Set IsClustered
        /// </summary>
        [DataMember]
        public bool IsClustred { get; set; }
        /// <summary>
        /// Get/Set ServerInfo
        /// </summary>
        [DataMember]
        public string ServerInformation { get; set; }
        /// <summary>
        /// Get/Set CreatedOn
        /// </summary>
        [DataMember]
        public DateTime? CreatedOn { get; set; }
    }
}
