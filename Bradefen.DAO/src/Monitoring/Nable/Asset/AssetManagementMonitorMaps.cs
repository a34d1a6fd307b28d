/*
 * Maps a monitor entity to the AssetManagementMonitors table for NHibernate, keyed by I3D, with
 * each property in a column named after it. The attached device is kept as the plain key
 * DeviceI3D.
 */
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset;

/// <summary>
/// A monitor attached to a device.
/// Names: table named by update script 50890; columns after the properties (chosen here).
/// </summary>
public class AssetManagementMonitorMaps : ClassMap<AssetManagementMonitor>
{
    public AssetManagementMonitorMaps()
    {
        Table("AssetManagementMonitors");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.ManufacturerName).Column("ManufacturerName");
        Map(m => m.ProductCodeID).Column("ProductCodeID");
        Map(m => m.SerialNumberID).Column("SerialNumberID");
        Map(m => m.Name).Column("Name");
        // Only the week of manufacture is marked Nullable; the year carries no such mark.
        Map(m => m.WeekOfManufacture).Column("WeekOfManufacture").Nullable();
        Map(m => m.YearOfManufacture).Column("YearOfManufacture");
        Map(m => m.InstanceName).Column("InstanceName");
        Map(m => m.ScreenWidthInCms).Column("ScreenWidthInCms");
        Map(m => m.ScreenHeightInCms).Column("ScreenHeightInCms");
        // Resolution is one column of its own, apart from the two screen size columns above.
        Map(m => m.Resolution).Column("Resolution");
        Map(m => m.DeviceI3D).Column("DeviceI3D");
    }
}
