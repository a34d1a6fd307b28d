/*
 * Maps a Windows update reported for a device to table AssetManagementWindowsUpdates, with each
 * column named after its property. The device and the parent update are held as plain key values
 * rather than references, so loading an update loads neither of them. The install and uninstall
 * options are mapped as two parallel groups of four columns each.
 */
using Bradefen.Data.Entities.Monitoring.Nable.Assets.WindowsUpdates;
using FluentNHibernate.Mapping;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.WindowsUpdates;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset.WindowsUpdates;

/// <summary>
/// A Windows update reported by a device.
/// Names: table and DeviceI3D from update script 50893; the other columns after the properties (chosen here).
/// </summary>
public class AssetManagementWindowsUpdateMaps : ClassMap<AssetManagementWindowsUpdate>
{
    public AssetManagementWindowsUpdateMaps()
    {
        Table("AssetManagementWindowsUpdates");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.DeviceI3D).Column("DeviceI3D");
        Map(m => m.Title).Column("Title");
        // CustomType with the enum type stores Type by its numeric value instead of Fluent
        // NHibernate's default of the enum name, so renumbering enum members would change how
        // stored rows read back.
        Map(m => m.Type).Column("Type").CustomType<WindowsUpdateTypes>();
        Map(m => m.RevisionNumber).Column("RevisionNumber").Nullable();
        Map(m => m.UpdateGUID).Column("UpdateGUID");
        // Length(int.MaxValue) declares Description, EulaText and ReleaseNotes without a length
        // limit in the mapping, so these long texts are not held to the default string length.
        Map(m => m.Description).Column("Description").Length(int.MaxValue);
        Map(m => m.IsOptional).Column("IsOptional");
        Map(m => m.IsBeta).Column("IsBeta");
        Map(m => m.IsHidden).Column("IsHidden");
        Map(m => m.IsInstalled).Column("IsInstalled");
        Map(m => m.IsMandatory).Column("IsMandatory");
        Map(m => m.MsrcSeverity).Column("MsrcSeverity");
        Map(m => m.IsEulaAccepted).Column("IsEulaAccepted");
        Map(m => m.EulaText).Column("EulaText").Length(int.MaxValue);
        Map(m => m.ReleaseNotes).Column("ReleaseNotes").Length(int.MaxValue);
        Map(m => m.MaxDownloadSize).Column("MaxDownloadSize").Nullable();
        Map(m => m.MinDownloadSize).Column("MinDownloadSize").Nullable();
        Map(m => m.RecommendedCpuSpeed).Column("RecommendedCpuSpeed").Nullable();
        Map(m => m.RecommendedHardDiskSpace).Column("RecommendedHardDiskSpace").Nullable();
        Map(m => m.RecommendedMemory).Column("RecommendedMemory").Nullable();
        Map(m => m.DeploymentChanged).Column("DeploymentChanged").Nullable();
        Map(m => m.Deadline).Column("Deadline").Nullable();
        Map(m => m.InstallOptionsRequiresNetworkConnectivity).Column("InstallOptionsRequiresNetworkConnectivity").Nullable();
        Map(m => m.InstallOptionsCanRequestUserInput).Column("InstallOptionsCanRequestUserInput").Nullable();
        // Impact and reboot behaviour are nullable enums stored by numeric value; the uninstall
        // group below uses the same two enum types for its impact and reboot columns.
        Map(m => m.InstallOptionsImpact).Column("InstallOptionsImpact").CustomType<WindowsUpdateInstallationImpact>().Nullable();
        Map(m => m.InstallOptionsRebootBehavior).Column("InstallOptionsRebootBehavior").CustomType<WindowsUpdateInstallationRebootBehavior>().Nullable();
        Map(m => m.IsUninstallable).Column("IsUninstallable");
        Map(m => m.UninstallOptionsRequiresNetworkConnectivity).Column("UninstallOptionsRequiresNetworkConnectivity").Nullable();
        Map(m => m.UninstallOptionsCanRequestUserInput).Column("UninstallOptionsCanRequestUserInput").Nullable();
        Map(m => m.UninstallOptionsImpact).Column("UninstallOptionsImpact").CustomType<WindowsUpdateInstallationImpact>().Nullable();
        Map(m => m.UninstallOptionsRebootBehavior).Column("UninstallOptionsRebootBehavior").CustomType<WindowsUpdateInstallationRebootBehavior>().Nullable();
        // ParentUpdateI3D is a plain nullable key, not a reference, so the parent update row is
        // neither joined nor loaded with this one.
        Map(m => m.ParentUpdateI3D).Column("ParentUpdateI3D").Nullable();
    }
}
