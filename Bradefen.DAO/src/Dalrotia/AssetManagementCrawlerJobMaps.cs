using Bradefen.Data.Entities.Dalrotia;
using Bradefen.Interfaces;
using Bradefen.Interfaces.Monitoring.Job;

namespace Bradefen.DAO.Mappings.Dalrotia;

/// <summary>
/// A job of the inventory crawler on a device. Names chosen here: table AssetManagementCrawlerJobs (the statement
/// DropTableDalrotiaJobTableAndCreateCrawlerJobs of script 50200 names crawler jobs, its text is not in the tree), columns
/// after the properties.
/// </summary>
public class AssetManagementCrawlerJobMaps : BaseMaps<AssetManagementCrawlerJob>
{
    public AssetManagementCrawlerJobMaps()
    {
        Table("AssetManagementCrawlerJobs");
        Map(x => x.DeviceI3D);
        Map(x => x.CustomerI3D);
        Map(x => x.Parameter).Length(int.MaxValue).Nullable();
        Map(x => x.JobSucceeded).Nullable();
        Map(x => x.JobFinishedTimeStamp).Nullable();
        Map(x => x.JobType).CustomType<AssetManagementCrawlerJobType>();
        Map(x => x.ObjectKind).CustomType<BradefenObjectKindNumeric>();
        Map(x => x.CreatedByI3D);
        Map(x => x.CreatedDate);
        Map(x => x.CreatedVersion);
        Map(x => x.ChangedByI3D);
        Map(x => x.ChangedDate);
        Map(x => x.ChangedVersion);
    }
}
