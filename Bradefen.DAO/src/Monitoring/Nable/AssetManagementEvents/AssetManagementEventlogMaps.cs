using Bradefen.Data.Entities.Monitoring.Nable.AssetManagementEvents;
using Bradefen.Interfaces.Events;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.AssetManagementEvents;

/// <summary>
/// An event log entry reported by a device.
/// Names: table named by update scripts 50851/50883 (index on DeviceI3D); the other columns after the properties (chosen here).
/// </summary>
public class AssetManagementEventlogMaps : ClassMap<AssetManagementEventlog>
{
    public AssetManagementEventlogMaps()
    {
        Table("AssetManagementEventlog");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.OccuredDateTime).Column("OccuredDateTime");
        Map(m => m.DeviceI3D).Column("DeviceI3D");
        Map(m => m.CustomerI3D).Column("CustomerI3D");
        Map(m => m.DeviceName).Column("DeviceName");
        Map(m => m.ProviderName).Column("ProviderName");
        Map(m => m.EventId).Column("EventId");
        Map(m => m.Severity).Column("Severity").CustomType<AssetManagementEventSeverityType>();
        Map(m => m.Message).Column("Message").Length(int.MaxValue);
        Map(m => m.LogFileName).Column("LogFileName");
    }
}
