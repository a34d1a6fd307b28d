using Bradefen.Data.Entities.Monitoring.Nable.Assets;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset;

/// <summary>
/// An SO customer record of a device. Names: table AssetManagementSocustomer named by update scripts 10214 and 50890
/// (DeviceI3D by 50890); the other columns after the properties (chosen here).
/// </summary>
public class AssetManagementSoCustomerMaps : BaseMaps<AssetManagementSoCustomer>
{
    public AssetManagementSoCustomerMaps()
    {
        Table("AssetManagementSocustomer");
        Map(x => x.CustomerId);
        Map(x => x.CustomerName);
        Map(x => x.DeviceI3D);
        Map(x => x.EmergencyPlanCount);
    }
}
