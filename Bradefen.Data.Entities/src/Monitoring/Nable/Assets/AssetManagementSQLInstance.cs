using System;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    /// <summary>
    /// Class to maintain the SQL Instance Information 
    /// </summary>
    public class AssetManagementSQLInstance : BaseEntity
    {
        /// <summary>
        /// Get/Set SQLServerId
        /// </summary>
        public virtual int SQLServerI3D { get; set; }
        /// <summary>
        /// Get/Set InstanceName
        /// </summary>
        public string InstanceName { get; set; }

        /// <summary>
        /// To String
        /// </summary>
        /// <returns>Name Instance</returns>
        public override string ToString() => InstanceName;
    }
}
