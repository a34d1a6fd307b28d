using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Interfaces.Monitoring.Nable.Assets;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset;

/// <summary>
/// A backup job of a customer as its backup product reports it. Names chosen here (no script names the table): table
/// AssetManagementBackupJobs after the class, columns after the properties.
/// </summary>
public class AssetManagementBackupJobMaps : BaseMaps<AssetManagementBackupJob>
{
    public AssetManagementBackupJobMaps()
    {
        Table("AssetManagementBackupJobs");
        Map(x => x.JobId);
        Map(x => x.Product).CustomType<BackupProduct>();
        Map(x => x.ProductVersion);
        Map(x => x.Name);
        Map(x => x.AdditionalInformation).Length(int.MaxValue);
        Map(x => x.StartTime);
        Map(x => x.EndTime);
        Map(x => x.ErrorReason).Length(int.MaxValue);
        Map(x => x.Status).CustomType<BackupStatus>();
        Map(x => x.CustomerI3D);
        Map(x => x.CustomerSiteI3D).Nullable();
    }
}
