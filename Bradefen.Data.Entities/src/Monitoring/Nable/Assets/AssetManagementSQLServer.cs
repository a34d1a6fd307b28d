using System;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    /// <summary>
    /// Class to maintain the SQL Server Information 
    /// </summary>
    public class AssetManagementSQLServer : BaseEntity
    {
        /// <summary>
        /// Get/Set CustomerId
        /// </summary>
        public virtual int? CustomerI3D { get; set; }
        /// <summary>
        /// Get/Set CustomerSiteId
        /// </summary>
        public virtual int? CustomerSiteI3D { get; set; }
        /// <summary>
        /// Get/Set DeviceName
        /// </summary>
        public string DeviceName { get; set; }
        /// <summary>
        /// Get/Set DeviceIPAddress
        /// </summary>
        public string DeviceIPAddress { get; set; }
        /// <summary>
        /// Get/Set ServerInformation
        /// </summary>
        public string ServerInformation { get; set; }
        /// <summary>
        /// Get/Set Version
        /// </summary>
        public string Version { get; set; }
        /// <summary>
        /// Get/Set IsClustered
        /// </summary>
        public bool IsClustred { get; set; }
        /// <summary>
        /// Get/Set LastUpdated
        /// </summary>
        public DateTime? LastUpdate { get; set; }
        /// <summary>
        /// To String
        /// </summary>
        /// <returns>Server Name</returns>
        public override string ToString() => DeviceName;
    }
}
