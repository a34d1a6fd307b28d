using Bradefen.Data.Entities.Monitoring.Inventories;
using Bradefen.Data.Entities.Monitoring.Nable.Assets.ActiveDirectory;

namespace Bradefen.DAO.Mappings.Monitoring.Inventories;

/// <summary>
/// A domain controller of a domain.
/// Table chosen here after the class, columns after the properties (no script names them); a list is saved and
/// deleted with its owner.
/// </summary>
public class AssetManagementADDomainControllerMaps : BaseMaps<AssetManagementADDomainController>
{
    public AssetManagementADDomainControllerMaps()
    {
        Table("AssetManagementADDomainControllers");
        // Written by the parent's list (its key column), read here.
        Map(x => x.ADDomainI3D).Not.Insert().Not.Update();
        Map(x => x.SiteName);
        Map(x => x.ServerName);
        Map(x => x.ServerOS);
    }
}
