using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset;

/// <summary>
/// A device found over SNMP. Its ARP application caches and routes are loaded with it; its network map device is not mapped yet.
/// Names: table and columns from update scripts 50795/50846 where they name them; the other columns after the properties (chosen here), the key of the ARP sets SnmpDetailI3D after their property (chosen here).
/// </summary>
public class AssetManagementSNMPDetailMaps : ClassMap<AssetManagementSNMPDetail>
{
    public AssetManagementSNMPDetailMaps()
    {
        Table("AssetManagementSNMPDetails");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.CustomerI3D).Column("CustomerI3D").Nullable();
        Map(m => m.CustomerSiteI3D).Column("CustomerSiteI3D").Nullable();
        Map(m => m.IPAddress).Column("IPAddress");
        Map(m => m.DeviceName).Column("DeviceName");
        Map(m => m.DeviceType).Column("DeviceType");
        Map(m => m.IsHTTPSupported).Column("IsHTTPSupported");
        Map(m => m.DeviceOID).Column("DeviceOID");
        Map(m => m.IsSNMPEnabled).Column("IsSNMPEnabled");
        Map(m => m.Vendor).Column("Vendor");
        Map(m => m.MIBFileName).Column("MIBFileName");
        Map(m => m.Description).Column("Description");
        Map(m => m.Location).Column("Location");
        Map(m => m.IsSSHEnabled).Column("IsSSHEnabled");
        Map(m => m.IsTelnetEnabled).Column("IsTelnetEnabled");
        Map(m => m.IsHttpsSupported).Column("IsHttpsSupported");
        Map(m => m.MacAddress).Column("MacAddress");
        Map(m => m.CustomDeviceType).Column("CustomDeviceType");
        Map(m => m.LastUpdate).Column("LastUpdate").Nullable();
        Map(m => m.CustomDeviceName).Column("CustomDeviceName");
        Map(m => m.SerialNumber).Column("SerialNumber");
        HasMany(m => m.SnmpArpAppCaches).KeyColumn("SnmpDetailI3D").Inverse();
        HasMany(m => m.SnmpArpRoutings).KeyColumn("SnmpDetailI3D").Inverse();
    }
}
