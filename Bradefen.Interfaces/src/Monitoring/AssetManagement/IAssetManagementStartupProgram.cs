/*
 * Declares a startup program entry: name, location, user, command, publisher, process id, enabled
 * flag, usage figures, impact and type, and created/changed audit fields.
 */
using System;

namespace Bradefen.Interfaces.Monitoring.AssetManagement
{
    public interface IAssetManagementStartupProgram
    {
        string ProgramName { get; set; }
        string Location { get; set; }
        string UserName { get; set; }
        string Command { get; set; }
        string PublisherName { get; set; }
        int? ProcessID { get; set; }
        bool IsEnabled { get; set; }
        /// <summary>
        /// Disk and CPU usage are nullable doubles, and StartupImpact and StartupType are nullable
        /// int codes.
        /// </summary>
        double? DiskUsage { get; set; }
        double? CpuUsage { get; set; }
        int? StartupImpact { get; set; }
        int? StartupType { get; set; }
        string CreatedBy { get; set; }
        /// <summary>
        /// CreatedDate is non-nullable, so it reads as DateTime.MinValue if never set. ChangedDate
        /// is nullable and can stay null.
        /// </summary>
        DateTime CreatedDate { get; set; }
        string ChangedBy { get; set; }
        DateTime? ChangedDate { get; set; }
        int DeviceI3D { get; set; }
        int EmergencyPlanCount { get; set; }
    }
}
