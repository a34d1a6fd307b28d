using Bradefen.Data.Entities.Monitoring.Nable.Assets.Device.AssetManagementMacToVendor;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset.Device.AssetManagementMacToVendor;

/// <summary>
/// The vendor a MAC address prefix belongs to.
/// Names: table chosen here after the class name; columns after the properties (chosen here).
/// </summary>
public class AssetManagementMacToVendorObjectMaps : ClassMap<AssetManagementMacToVendorObject>
{
    public AssetManagementMacToVendorObjectMaps()
    {
        Table("AssetManagementMacToVendorObject");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.MacAddress).Column("MacAddress");
        Map(m => m.VendorName).Column("VendorName");
    }
}
