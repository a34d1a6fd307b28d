/*
 * Describes to NHibernate how a job's download and installation record for a device is stored,
 * binding each property to a column of the history table. JobI3D and DeviceI3D are required, while
 * the version and package keys and every start and end time may be null. A row can therefore be
 * written before any of those values are known. The four status fields are converted through their
 * named custom types.
 */
using Bradefen.Common;
using Bradefen.Data.Entities.DocuBoard.PackageDeployment.Scheduler;
using Bradefen.Interfaces.Common;

namespace Bradefen.DAO.Mappings.DocuBoard.PackageDeployment.Scheduler;

/// <summary>
/// A download and installation of a job's package on a device: table PatchManagementDeployableJobInstallationHistory
/// (update scripts 50844, 50864, 50890); the other columns carry the names of the properties.
/// </summary>
public class PatchManagementDeployableJobInstallationHistoryMaps : BaseMaps<PatchManagementDeployableJobInstallationHistory>
{
    public PatchManagementDeployableJobInstallationHistoryMaps()
    {
        Table("PatchManagementDeployableJobInstallationHistory");
        Map(x => x.DeviceI3D);
        Map(x => x.VersionPortalI3D).Nullable();
        Map(x => x.InstallationSuccessful).Nullable();
        // Length(int.MaxValue) keeps long error texts from being cut to the mapping's default
        // string length.
        Map(x => x.InstallationErrorMessage).Length(int.MaxValue);
        Map(x => x.DownloadSuccessful).Nullable();
        Map(x => x.DownloadErrorMessage).Length(int.MaxValue);
        // Status, DownloadStatus, InstallationStatus and UpgradeStatus each use their own custom
        // type, so changing one of those types changes what this column reads and writes.
        Map(x => x.Status).CustomType<StatusType>();
        Map(x => x.DownloadStatus).CustomType<DeployableJobDownloadType>();
        Map(x => x.DownloadStartTime).Nullable();
        Map(x => x.DownloadEndTime).Nullable();
        Map(x => x.InstallationStatus).CustomType<DeployableJobInstallationType>();
        Map(x => x.InstallationStartTime).Nullable();
        Map(x => x.InstallationEndTime).Nullable();
        Map(x => x.VersionI3D).Nullable();
        Map(x => x.JobI3D);
        Map(x => x.WinGetPackageI3D).Nullable();
        Map(x => x.WinGetPackageVersionI3D).Nullable();
        Map(x => x.UpgradeStatus).CustomType<DeployableJobUpgradeType>();
    }
}
