using Bradefen.Data.Entities.Monitoring.DirectNow;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Monitoring.DirectNow;

/// <summary>
/// A DirectNow connection: an employee's connection to a device, found by the device's GUID.
/// Names: no script creates it; table DirectNowConnections and the columns after the properties (chosen here).
/// </summary>
public class DirectNowConnectionMaps : ClassMap<DirectNowConnection>
{
    public DirectNowConnectionMaps()
    {
        Table("DirectNowConnections");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.DeviceGuid).Column("DeviceGuid");
        Map(m => m.EmployeeI3D).Column("EmployeeI3D");
    }
}
