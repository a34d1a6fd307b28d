using Bradefen.Data.Entities.Monitoring.Nable.Assets;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset;

/// <summary>
/// The special-device settings of a customer (site). Names: table CustomerSiteSpecialDeviceConfigurations, IpRange
/// (NVARCHAR(1024)) from update script 50735, InventoryAzureUser and AzureSync from 50819; the other columns after the
/// properties (chosen here).
/// </summary>
public class CustomerSiteSpecialDeviceConfigurationMaps : BaseMaps<CustomerSiteSpecialDeviceConfiguration>
{
    public CustomerSiteSpecialDeviceConfigurationMaps()
    {
        Table("CustomerSiteSpecialDeviceConfigurations");
        Map(x => x.CustomerI3D);
        Map(x => x.CustomerSiteI3D).Nullable();
        Map(x => x.InventoryActiveDirectory);
        Map(x => x.RootActiveDirectoryOU);
        Map(x => x.PackageShareRootDirectory);
        Map(x => x.MaxShareSizeInGB).Nullable();
        Map(x => x.ScanNetworkForMacAddresses);
        Map(x => x.IpRange).Length(1024);
        Map(x => x.InventoryAzureUser);
        Map(x => x.AzureSync);
    }
}
