using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    /// <summary>
    /// Class to maintain the SQL Database Information 
    /// </summary>
    public class AssetManagementSQLDatabase : BaseEntity
    {
        /// <summary>
        /// Get/Set SQLInstaceId
        /// </summary>
        [DataMember]
        public virtual int SQLInstanceI3D { get; set; }
        /// <summary>
        /// Get/Set DatabaseName
        /// </summary>
        public virtual string DatabaseName { get; set; }
        /// <summary>
        /// Get/Set Size
        /// </summary>
        public virtual double? Size { get; set; }
        /// <summary>
        /// Get/Set CreatedOn
        /// </summary>
        public virtual DateTime? CreatedOn { get; set; }
        /// <summary>
        /// Get/Set LastBackupDate
        /// </summary>
        public virtual DateTime? LastBackupDate { get; set; }
        /// <summary>
        /// To String
        /// </summary>
        /// <returns>Name Instance</returns>
        public override string ToString() => DatabaseName;
    }
}
