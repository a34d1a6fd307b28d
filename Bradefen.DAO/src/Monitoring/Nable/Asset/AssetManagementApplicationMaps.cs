using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset;

/// <summary>
/// An application installed on a device.
/// Names: table, DeviceI3D and DisplayName from update script 50836; the other columns after the properties (chosen here).
/// </summary>
public class AssetManagementApplicationMaps : ClassMap<AssetManagementApplication>
{
    public AssetManagementApplicationMaps()
    {
        Table("AssetManagementApplication");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.DisplayName).Column("DisplayName");
        Map(m => m.Publisher).Column("Publisher");
        Map(m => m.InstallationDate).Column("InstallationDate").Nullable();
        Map(m => m.Version).Column("Version");
        Map(m => m.LicenseKey).Column("LicenseKey");
        Map(m => m.LicenseType).Column("LicenseType");
        Map(m => m.DeviceI3D).Column("DeviceI3D");
        Map(m => m.UninstallString).Column("UninstallString");
        Map(m => m.IdentifyingNumber).Column("IdentifyingNumber");
        Map(m => m.Is64Bit).Column("Is64Bit");
    }
}
