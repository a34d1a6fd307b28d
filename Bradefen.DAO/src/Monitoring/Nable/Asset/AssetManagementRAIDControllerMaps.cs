/*
 * Maps a RAID controller entity to its table for NHibernate, keyed by I3D, with each property in a
 * column named after it. The device is kept as the plain key DeviceI3D, not as a mapped reference.
 */
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset;

/// <summary>
/// A RAID controller of a device.
/// Names: table named by update scripts 10127 and 50890; columns after the properties (chosen here).
/// </summary>
public class AssetManagementRAIDControllerMaps : ClassMap<AssetManagementRAIDController>
{
    public AssetManagementRAIDControllerMaps()
    {
        Table("AssetManagementRAIDController");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.ControllerName).Column("ControllerName");
        Map(m => m.SerialNumber).Column("SerialNumber");
        Map(m => m.EnabledState).Column("EnabledState");
        Map(m => m.DataRedundancy).Column("DataRedundancy");
        Map(m => m.NumberOfBlocks).Column("NumberOfBlocks");
        // ControllerID is a plain column; the row's identifier remains I3D.
        Map(m => m.ControllerID).Column("ControllerID");
        Map(m => m.DeviceI3D).Column("DeviceI3D");
        Map(m => m.Description).Column("Description");
        Map(m => m.DriverName).Column("DriverName");
        Map(m => m.HardwareVersion).Column("HardwareVersion");
        // StatusInfo is the only column this map marks Nullable.
        Map(m => m.StatusInfo).Column("StatusInfo").Nullable();
        Map(m => m.SystemName).Column("SystemName");
    }
}
