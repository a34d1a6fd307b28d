/*
 * Maps a Windows update and its installation metadata to its table, with every property as a
 * column of its own name. The enum-typed properties are stored as their integer values through
 * CustomType.
 */
using Bradefen.Data.Entities.WinUpdate.Update;
using FluentNHibernate.Mapping;
using TaldaLia.Bradefen.WebServices.Entities.WinUpdate.Enums.Update;

namespace Bradefen.DAO.Mappings.WinUpdate;

/// <summary>
/// Table WindowsUpdates as update script 50736 creates it (the download sizes as decimal since script 50737).
/// </summary>
public class WindowsUpdateMaps : ClassMap<WindowsUpdate>
{
    public WindowsUpdateMaps()
    {
        Table("WindowsUpdates");
        Id(x => x.I3D);
        Map(x => x.Title).Length(512).Not.Nullable();
        Map(x => x.Description).Length(int.MaxValue).Nullable();
        Map(x => x.KBArticle).Length(512).Not.Nullable();
        Map(x => x.UpdateID).Length(128).Not.Nullable();
        Map(x => x.RevisionNumber).Nullable();
        // Type, DeploymentAction and DownloadPriority are enum columns that must be set, so a new
        // update needs a value for each before saving.
        Map(x => x.Type).CustomType<UpdateType>().Not.Nullable();
        Map(x => x.Languages).Length(512).Not.Nullable();
        Map(x => x.AutoSelectOnWebSites).Not.Nullable();
        Map(x => x.CanRequireSource).Not.Nullable();
        Map(x => x.IsUninstallable).Not.Nullable();
        Map(x => x.UninstallationNotes).Length(int.MaxValue).Nullable();
        Map(x => x.ReleaseNotes).Length(int.MaxValue).Nullable();
        Map(x => x.SupportUrl).Length(int.MaxValue).Nullable();
        Map(x => x.DeploymentAction).CustomType<DeploymentAction>().Not.Nullable();
        Map(x => x.DownloadPriority).CustomType<DownloadPriority>().Not.Nullable();
        // MsrcSeverity is kept as text of up to 128 characters here, while the category mapping
        // stores its severity as an enum value.
        Map(x => x.MsrcSeverity).Length(128).Nullable();
        Map(x => x.IsBeta).Not.Nullable();
        Map(x => x.IsHidden).Not.Nullable();
        Map(x => x.IsMandatory).Not.Nullable();
        // The four IB columns and the four UIB columns after them have the same types and
        // nullability, pair by pair.
        Map(x => x.IBCanRequestUserInput).Nullable();
        Map(x => x.IBRequiresNetworkConnectivity).Nullable();
        Map(x => x.IBImpact).CustomType<InstallationImpact>().Nullable();
        Map(x => x.IBRebootBehavior).CustomType<InstallationRebootBehavior>().Nullable();
        Map(x => x.UIBCanRequestUserInput).Nullable();
        Map(x => x.UIBRequiresNetworkConnectivity).Nullable();
        Map(x => x.UIBImpact).CustomType<InstallationImpact>().Nullable();
        Map(x => x.UIBRebootBehavior).CustomType<InstallationRebootBehavior>().Nullable();
        Map(x => x.EulaText).Length(int.MaxValue).Nullable();
        // LastDeploymentChangeTime must be set, while Deadline may stay null.
        Map(x => x.LastDeploymentChangeTime).Not.Nullable();
        Map(x => x.Deadline).Nullable();
        Map(x => x.RecommendedCpuSpeed).Not.Nullable();
        Map(x => x.RecommendedHardDiskSpace).Not.Nullable();
        Map(x => x.RecommendedMemory).Not.Nullable();
        // No length or type is given for the size columns, so the entity's property type decides
        // the column type.
        Map(x => x.MaxDownloadSize).Not.Nullable();
        Map(x => x.MinDownloadSize).Not.Nullable();
        // BundledUpdateI3D is a plain nullable key value and not a reference, so no bundled update
        // is loaded with the row.
        Map(x => x.BundledUpdateI3D).Nullable();
    }
}
