using Bradefen.Data.Entities.Monitoring;
using Bradefen.Data.Entities.Monitoring.DeviceUptime;
using Bradefen.Data.Entities.Monitoring.Nable.Assets.NetworkDiscovery;
using Bradefen.Data.Entities.RMMMonitoring;

namespace Bradefen.DAO.Mappings.Monitoring.Customers;

/// <summary>
/// A customer as the monitoring keeps it: table MonCustomers (name chosen here; no script names it), the columns carry
/// the names of the properties.
/// </summary>
public class MonCustomerMaps : BaseMaps<MonCustomer>
{
    public MonCustomerMaps()
    {
        Table("MonCustomers");
        Map(x => x.Number).Nullable();
        Map(x => x.Name).Nullable();
        Map(x => x.ExternalId).Nullable();
        Map(x => x.Street).Nullable();
        Map(x => x.Zip).Nullable();
        Map(x => x.City).Nullable();
        Map(x => x.Country).Nullable();
        Map(x => x.IsDeleted);
        Map(x => x.Email).Nullable();
        Map(x => x.WebSite).Nullable();
        Map(x => x.Phone).Nullable();
        Map(x => x.Fax).Nullable();
        Map(x => x.Comment).Length(int.MaxValue).Nullable();
    }
}

/// <summary>
/// A contact of a monitoring customer: table MonCustomerContacts (name chosen here), the columns carry the names of the
/// properties.
/// </summary>
public class MonCustomerContactMaps : BaseMaps<MonCustomerContact>
{
    public MonCustomerContactMaps()
    {
        Table("MonCustomerContacts");
        Map(x => x.Salutation).Nullable();
        Map(x => x.FirstName).Nullable();
        Map(x => x.LastName).Nullable();
        Map(x => x.Email).Nullable();
        Map(x => x.Phone).Nullable();
        Map(x => x.ExternalId).Nullable();
        Map(x => x.IsDefault);
        Map(x => x.CustomerI3D);
    }
}

/// <summary>
/// The daily device counts of a customer: table CustomerStatistics (update scripts 50761, 50767, 50802 add its
/// counts and name); the other columns carry the names of the properties.
/// </summary>
public class CustomerStatisticMaps : BaseMaps<CustomerStatistic>
{
    public CustomerStatisticMaps()
    {
        Table("CustomerStatistics");
        Map(x => x.CustomerI3D);
        Map(x => x.CustomerName).Length(800).Nullable();
        Map(x => x.WorkstationCount);
        Map(x => x.ServerCount);
        Map(x => x.MacCount);
        Map(x => x.LinuxCount);
        Map(x => x.ADUserCount);
        Map(x => x.ADDevicesCount);
        Map(x => x.CreatedAt);
    }
}

/// <summary>
/// A device's last start: table DeviceLastBoot (name chosen here after the class), the columns carry the names of the
/// properties.
/// </summary>
public class DeviceLastBootMaps : BaseMaps<DeviceLastBoot>
{
    public DeviceLastBootMaps()
    {
        Table("DeviceLastBoot");
        Map(x => x.DeviceI3D);
        Map(x => x.LastStartup);
    }
}

/// <summary>
/// A network object an agent's discovery found: table AssetManagementNetworkDiscoveryObjects (update scripts 50683,
/// 50706 add its custom type, note and find times); the other columns carry the names of the properties.
/// </summary>
public class AssetManagementNetworkDiscoveryObjectMaps : BaseMaps<AssetManagementNetworkDiscoveryObject>
{
    public AssetManagementNetworkDiscoveryObjectMaps()
    {
        Table("AssetManagementNetworkDiscoveryObjects");
        Map(x => x.CustomerI3D);
        Map(x => x.CustomerSiteI3D).Nullable();
        Map(x => x.HostName).Nullable();
        Map(x => x.Domain).Nullable();
        Map(x => x.IPv4Address).Nullable();
        Map(x => x.MacAddress).Nullable();
        Map(x => x.Vendor).Nullable();
        Map(x => x.CustomName).Nullable();
        Map(x => x.CustomType).Length(100).Nullable();
        Map(x => x.Note).Length(300).Nullable();
        Map(x => x.FirstFoundAt).Nullable();
        Map(x => x.FoundAt).Nullable();
    }
}
