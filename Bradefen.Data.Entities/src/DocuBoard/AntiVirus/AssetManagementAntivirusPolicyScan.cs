/*
 * Describes one scan job: what to scan (file types, archives, system areas, directories), how to
 * run it (engine, priority, CPU use, detection handling) and when (schedule mode, weekday flags,
 * times). It can point at a policy, a device or both through two nullable ids. Nothing here
 * requires exactly one of them to be set.
 */
using Bradefen.Data.Entities.DocuBoard.AntiVirus;
using Bradefen.Interfaces.DocuBoard.AntiVirus;
using TaldaLia.Bradefen.WebServices.Entities.DocuBoard.AntiVirus;
using System;

namespace Bradefen.Data.Entities.DocuBoard.AntiVirus
{
    public class AssetManagementAntivirusPolicyScan : BaseEntity
    {
        public virtual string Name { get; set; }
        public virtual GDataScanJobType JobType { get; set; }
        public virtual GDataScanScheduleMode ScheduleMode { get; set; }
        /// <summary>
        /// These are seven independent weekday flags; nothing in this class ties them to
        /// ScheduleMode, so all of them may be false.
        /// </summary>
        public virtual bool Monday { get; set; }
        public virtual bool Tuesday { get; set; }
        public virtual bool Wednesday { get; set; }
        public virtual bool Thursday { get; set; }
        public virtual bool Friday { get; set; }
        public virtual bool Saturday { get; set; }
        public virtual bool Sunday { get; set; }
        public virtual DateTime? ExecutionTime { get; set; }
        public virtual DateTime? LastExecutionTime { get; set; }
        /// <summary>
        /// The flag and the nullable CustomStartDateLocal are separate members, so either can be
        /// set without the other.
        /// </summary>
        public virtual bool UseCustomStartDate { get; set; }
        public virtual DateTime? CustomStartDateLocal { get; set; }
        public virtual bool AllowUserStopOrCancelScanJob { get; set; }
        public virtual bool NotifyUser { get; set; }
        public virtual bool ReportScanProgress { get; set; }
        public virtual bool ShutdownClientAfterScanJob { get; set; }
        public virtual bool RunDelayedIfNoPoweredUpAtScheduledTime { get; set; }
        public virtual GDataEngine ScanEngine { get; set; }
        public virtual GDataScanPriority Priority { get; set; }
        public virtual GDataScanFileTypeSet FileType { get; set; }
        /// <summary>
        /// Archives and plain files share the GDataScanDetectionHandling type but are configured
        /// separately.
        /// </summary>
        public virtual GDataScanDetectionHandling ArchiveDetectionHandling { get; set; }
        public virtual GDataScanDetectionHandling FileDetectionHandling { get; set; }
        public virtual bool UseHeuristics { get; set; }
        public virtual bool CheckArchives { get; set; }
        public virtual bool CheckEmailArchives { get; set; }
        public virtual bool CheckSystemAreas { get; set; }
        public virtual bool CheckForDialerSpywareAdwareRiskware { get; set; }
        public virtual bool CheckRootkits { get; set; }
        public virtual bool UseAllCPUs { get; set; }
        public virtual GDataScanAnalysisScope AnalysisScope { get; set; }
        /// <summary>
        /// All target directories sit in one string, and this class defines no separator for them.
        /// </summary>
        public virtual string Directories { get; set; }
        public virtual int? PolicyI3D { get; set; }
        public virtual int? DeviceI3D { get; set; }
        public virtual AssetManagementAntivirusPolicyScanType ScanType { get; set; }
    }
}
