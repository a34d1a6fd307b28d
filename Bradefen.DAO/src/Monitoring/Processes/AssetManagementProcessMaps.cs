using Bradefen.Data.Entities.CustomerArea;
using Bradefen.Data.Entities.Monitoring.Processes;
using Bradefen.Interfaces;

namespace Bradefen.DAO.Mappings.Monitoring.Processes;

/// <summary>
/// A business process of a customer with its assets. Names chosen here: table AssetManagementProcesses, the
/// customer on CustomerI3D, other columns after the properties.
/// </summary>
public class AssetManagementProcessMaps : BaseMaps<AssetManagementProcess>
{
    public AssetManagementProcessMaps()
    {
        Table("AssetManagementProcesses");
        References<CustomerCompact>(x => x.Customer).Column("CustomerI3D").NotFound.Ignore();
        Map(x => x.Name);
        Map(x => x.Status);
        HasMany(x => x.Assets).KeyColumn("ProcessI3D").Inverse().Cascade.AllDeleteOrphan();
    }
}

/// <summary>
/// An asset (kind and key) of a business process. Names chosen here: table AssetManagementProcessToAssets, the
/// process on ProcessI3D, other columns after the properties.
/// </summary>
public class AssetManagementProcessToAssetMaps : BaseMaps<AssetManagementProcessToAsset>
{
    public AssetManagementProcessToAssetMaps()
    {
        Table("AssetManagementProcessToAssets");
        References(x => x.Process).Column("ProcessI3D");
        Map(x => x.ObjectKind).CustomType<BradefenObjectKindNumeric>();
        Map(x => x.ObjectI3D);
    }
}
