using Bradefen.Data.Entities.Monitoring.Inventories;
using Bradefen.Data.Entities.Monitoring.Nable.Assets.ActiveDirectory;

namespace Bradefen.DAO.Mappings.Monitoring.Inventories;

/// <summary>
/// A replication connection of a forest.
/// Table chosen here after the class, columns after the properties (no script names them); a list is saved and
/// deleted with its owner.
/// </summary>
public class AssetManagementADReplicationMaps : BaseMaps<AssetManagementADReplication>
{
    public AssetManagementADReplicationMaps()
    {
        Table("AssetManagementADReplications");
        // Written by the parent's list (its key column), read here.
        Map(x => x.ForestI3D).Not.Insert().Not.Update();
        Map(x => x.SourceServer);
        Map(x => x.DestinationServer);
        Map(x => x.Name);
        Map(x => x.DataCompressionEnabled);
        Map(x => x.Enabled);
        Map(x => x.ReplicationMinutes);
        Map(x => x.TransportType);
    }
}
