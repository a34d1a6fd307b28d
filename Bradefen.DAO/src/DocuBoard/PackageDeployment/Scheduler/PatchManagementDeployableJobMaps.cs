using Bradefen.Common;
using Bradefen.Data.Entities.DocuBoard.PackageDeployment.Scheduler;
using Bradefen.Interfaces.DocuBoard.PackageDeployment;

namespace Bradefen.DAO.Mappings.DocuBoard.PackageDeployment.Scheduler;

/// <summary>
/// A patch management job (a template, or a running job made from one): table PatchManagementDeployableJob (update script
/// 50844); the columns carry the names of the properties. Its timing is saved with it (key column TimingSettingI3D, the
/// name the service-mode contract uses).
/// </summary>
public class PatchManagementDeployableJobMaps : BaseMaps<PatchManagementDeployableJob>
{
    public PatchManagementDeployableJobMaps()
    {
        Table("PatchManagementDeployableJob");
        Map(x => x.TemplateJobI3D).Nullable();
        Map(x => x.CustomerI3D).Nullable();
        Map(x => x.StartJobDateTime).Nullable();
        Map(x => x.Name);
        Map(x => x.InstallationTyp).CustomType<DeployableJobInstallationTyp>();
        Map(x => x.InstallOnExternalDevices);
        Map(x => x.InstallOnExternalDevicesWithRestrictedConnection);
        Map(x => x.JobFinished);
        Map(x => x.FinishedDate).Nullable();
        Map(x => x.CreatedBy);
        Map(x => x.CreationDate);
        Map(x => x.Status).CustomType<StatusType>();
        Map(x => x.ServiceConnectorI3DWhichGotIt).Nullable();
        Map(x => x.OnlyUpdate);
        Map(x => x.ForceUpdate);
        Map(x => x.OnStartup);
        Map(x => x.AvailableThroughSoftwareKiosk);
        References(x => x.TimingSetting).Column("TimingSettingI3D").Cascade.SaveUpdate();
        Map(x => x.Tags).Length(int.MaxValue);
        Map(x => x.Deactivated);
        Map(x => x.UpgradeAllLocalWinGetPackages);
    }
}
