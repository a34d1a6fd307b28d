/*
 * Maps a scan job to one row holding its schedule, its scan options and two owner keys. PolicyI3D
 * links the job to a policy and DeviceI3D links it to a device. Both are plain columns, and the
 * policy's Scans list only reads PolicyI3D and never writes it. Both keys must therefore be set on
 * the scan before it is saved. Enum-typed options are stored as their numeric values.
 */
using Bradefen.Data.Entities.DocuBoard.AntiVirus;
using Bradefen.Interfaces.DocuBoard.AntiVirus;
using TaldaLia.Bradefen.WebServices.Entities.DocuBoard.AntiVirus;

namespace Bradefen.DAO.Mappings.DocuBoard.AntiVirus;

/// <summary>
/// A scan job of an antivirus policy or device (table AssetManagementAntivirusPolicyScans, update script 50728; ScanType added later).
/// </summary>
public class AssetManagementAntivirusPolicyScanMaps : BaseMaps<AssetManagementAntivirusPolicyScan>
{
    public AssetManagementAntivirusPolicyScanMaps()
    {
        Table("AssetManagementAntivirusPolicyScans");
        Map(x => x.Name);
        Map(x => x.JobType).CustomType<GDataScanJobType>();
        Map(x => x.ScheduleMode).CustomType<GDataScanScheduleMode>();
        // Each weekday has its own boolean column rather than sharing one flags value, so a query
        // can filter on a single day directly.
        Map(x => x.Monday);
        Map(x => x.Tuesday);
        Map(x => x.Wednesday);
        Map(x => x.Thursday);
        Map(x => x.Friday);
        Map(x => x.Saturday);
        Map(x => x.Sunday);
        Map(x => x.ExecutionTime);
        Map(x => x.LastExecutionTime);
        Map(x => x.UseCustomStartDate);
        Map(x => x.CustomStartDateLocal);
        Map(x => x.AllowUserStopOrCancelScanJob);
        Map(x => x.NotifyUser);
        Map(x => x.ReportScanProgress);
        Map(x => x.ShutdownClientAfterScanJob);
        Map(x => x.RunDelayedIfNoPoweredUpAtScheduledTime);
        Map(x => x.ScanEngine).CustomType<GDataEngine>();
        Map(x => x.Priority).CustomType<GDataScanPriority>();
        Map(x => x.FileType).CustomType<GDataScanFileTypeSet>();
        // Archive and file detection handling share the GDataScanDetectionHandling enum but are
        // stored in separate columns, so each can be set on its own.
        Map(x => x.ArchiveDetectionHandling).CustomType<GDataScanDetectionHandling>();
        Map(x => x.FileDetectionHandling).CustomType<GDataScanDetectionHandling>();
        Map(x => x.UseHeuristics);
        Map(x => x.CheckArchives);
        Map(x => x.CheckEmailArchives);
        Map(x => x.CheckSystemAreas);
        Map(x => x.CheckForDialerSpywareAdwareRiskware);
        Map(x => x.CheckRootkits);
        Map(x => x.UseAllCPUs);
        Map(x => x.AnalysisScope).CustomType<GDataScanAnalysisScope>();
        // All of the job's directories go into one unbounded text column; Length(int.MaxValue)
        // keeps longer lists from being cut to the default string length.
        Map(x => x.Directories).Length(int.MaxValue);
        // The policy's inverse Scans list reads this value, so setting it is what places a scan in
        // a policy's list.
        Map(x => x.PolicyI3D);
        Map(x => x.DeviceI3D);
        Map(x => x.ScanType).CustomType<AssetManagementAntivirusPolicyScanType>();
    }
}
