using Bradefen.Data.Entities.Monitoring.Inventories;
using Bradefen.Data.Entities.Monitoring.Nable.Assets.ActiveDirectory;

namespace Bradefen.DAO.Mappings.Monitoring.Inventories;

/// <summary>
/// A subnet of a site.
/// Table chosen here after the class, columns after the properties (no script names them); a list is saved and
/// deleted with its owner.
/// </summary>
public class AssetManagementADSiteSubnetMaps : BaseMaps<AssetManagementADSiteSubnet>
{
    public AssetManagementADSiteSubnetMaps()
    {
        Table("AssetManagementADSiteSubnets");
        // Written by the parent's list (its key column), read here.
        Map(x => x.ADSiteI3D).Not.Insert().Not.Update();
        Map(x => x.Subnetz);
    }
}
