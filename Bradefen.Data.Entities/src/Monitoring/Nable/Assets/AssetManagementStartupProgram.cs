using System;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    /// <summary>
    /// Class to maintain the device startup programs
    /// </summary>
    public class AssetManagementStartupProgram : BaseEntity
    {
        /// <summary>
        /// Get/Set ProgramName
        /// </summary>
        public virtual string ProgramName { get; set; }
        /// <summary>
        /// Get/Set Location
        /// </summary>
        public virtual string Location { get; set; }
        /// <summary>
        /// Get/Set UserName
        /// </summary>
        public virtual string UserName { get; set; }
        /// <summary>
        /// Get/Set Command
        /// </summary>
        public virtual string Command { get; set; }
        /// <summary>
        /// Get/Set PublisherName
        /// </summary>
        public virtual string PublisherName { get; set; }
        /// <summary>
        /// Get/Set ProcessId
        /// </summary>
        public virtual int? ProcessID { get; set; }
        /// <summary>
        /// Get/Set IsEnabled
        /// </summary>
        public virtual bool IsEnabled { get; set; }
        /// <summary>
        /// Get/Set DiskUsage
        /// </summary>
        public virtual double? DiskUsage { get; set; }
        /// <summary>
        /// Get/Set CPUUsage
        /// </summary>
        public virtual double? CpuUsage { get; set; }
        /// <summary>
        /// Get/Set StartupImpact
        /// </summary>
        public virtual int? StartupImpact { get; set; }
        /// <summary>
        /// Get/Set StartupType
        /// </summary>
        public virtual int? StartupType { get; set; }
        /// <summary>
        /// Get/Set CreatedBy
        /// </summary>
        public virtual string CreatedBy { get; set; }
        /// <summary>
        /// Get/Set CreatedDate
        /// </summary>
        public virtual DateTime CreatedDate { get; set; }
        /// <summary>
        /// Get/Set ChangedBy
        /// </summary>
        public virtual string ChangedBy { get; set; }
        /// <summary>
        /// Get/Set ChangedDate
        /// </summary>
        public virtual DateTime? ChangedDate { get; set; }
        /// <summary>
        /// Get/Set DeviceI3D Id
        /// </summary>	
        public virtual int DeviceI3D { get; set; }
        /// <summary>
        /// Get/Set Emergency Plan Count
        /// </summary>
        public virtual int EmergencyPlanCount { get; set; }
        /// <summary>
        /// To String
        /// </summary>
        /// <returns>Programe Name</returns>
        public override string ToString() => ProgramName;
    }
}
