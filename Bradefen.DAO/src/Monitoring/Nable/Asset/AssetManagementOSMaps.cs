/*
 * Maps a device's operating system entity to the AssetManagementOS table for NHibernate, keyed by
 * I3D, with each property in a column of the same name. The device is held as the plain key
 * DeviceI3D, not as a mapped reference. The dates and numeric codes such as OSLanguage, OSType and
 * the service pack versions are marked Nullable.
 */
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset;

/// <summary>
/// The operating system of a device.
/// Names: table from update script 10127, DeviceI3D and ReportedOS from 50836, DisplayVersion (NVARCHAR(512)) from 50757; the other columns after the properties (chosen here).
/// </summary>
public class AssetManagementOSMaps : ClassMap<AssetManagementOS>
{
    public AssetManagementOSMaps()
    {
        Table("AssetManagementOS");
        Id(m => m.I3D).Column("I3D");
        // ReportedOS and SupportedOS are separate columns, and this map does not relate them to
        // each other.
        Map(m => m.ReportedOS).Column("ReportedOS");
        Map(m => m.Version).Column("Version");
        Map(m => m.SerialNumber).Column("SerialNumber");
        Map(m => m.OSArchitecture).Column("OSArchitecture");
        Map(m => m.LicenseKey).Column("LicenseKey");
        Map(m => m.LicenseType).Column("LicenseType");
        Map(m => m.CsdVersion).Column("CsdVersion");
        Map(m => m.SupportedOS).Column("SupportedOS");
        // Both the boot time and the install date can be stored as NULL.
        Map(m => m.LastBootupTime).Column("LastBootupTime").Nullable();
        Map(m => m.InstallDate).Column("InstallDate").Nullable();
        Map(m => m.Publisher).Column("Publisher");
        Map(m => m.BootDevice).Column("BootDevice");
        Map(m => m.CountryCode).Column("CountryCode");
        Map(m => m.CurrentTimeZone).Column("CurrentTimeZone");
        Map(m => m.Description).Column("Description");
        Map(m => m.FreePhysicalMemory).Column("FreePhysicalMemory");
        Map(m => m.OSLanguage).Column("OSLanguage").Nullable();
        Map(m => m.OSProductSuite).Column("OSProductSuite").Nullable();
        Map(m => m.OSType).Column("OSType").Nullable();
        Map(m => m.ProductType).Column("ProductType").Nullable();
        Map(m => m.RegisteredUser).Column("RegisteredUser");
        Map(m => m.ServicePackMajorVersion).Column("ServicePackMajorVersion").Nullable();
        Map(m => m.ServicePackMinorVersion).Column("ServicePackMinorVersion").Nullable();
        Map(m => m.SystemDrive).Column("SystemDrive");
        Map(m => m.DeviceI3D).Column("DeviceI3D");
        // Length(512) sets the column length NHibernate uses for schema generation and for string
        // parameters. A longer value does not fit a column of that size.
        Map(m => m.DisplayVersion).Column("DisplayVersion").Length(512);
    }
}
