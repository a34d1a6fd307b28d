using Bradefen.Data.Entities.Monitoring.Inventories;
using Bradefen.Data.Entities.Monitoring.Nable.Assets.ActiveDirectory;

namespace Bradefen.DAO.Mappings.Monitoring.Inventories;

/// <summary>
/// A site link of a forest.
/// Table chosen here after the class, columns after the properties (no script names them); a list is saved and
/// deleted with its owner.
/// </summary>
public class AssetManagementADSiteLinkMaps : BaseMaps<AssetManagementADSiteLink>
{
    public AssetManagementADSiteLinkMaps()
    {
        Table("AssetManagementADSiteLinks");
        // Written by the parent's list (its key column), read here.
        Map(x => x.ForestI3D).Not.Insert().Not.Update();
        Map(x => x.Name);
        Map(x => x.Cost);
        Map(x => x.DataCompressionEnabled);
        Map(x => x.NotificationEnabled);
        Map(x => x.ReciprocalReplicationEnabled);
        #pragma warning disable CS0618 // the ticks column is the mapped form of ReplicationInterval
        Map(x => x.ReplicationIntervalTicks);
        #pragma warning restore CS0618
        Map(x => x.TransportType);
        Map(x => x.Sites);
    }
}
