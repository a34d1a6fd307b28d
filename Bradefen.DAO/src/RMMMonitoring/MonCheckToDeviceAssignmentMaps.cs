using Bradefen.Data.Entities.RMMMonitoring;
using Bradefen.Interfaces.RMMMonitoring;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.RMMMonitoring;

/// <summary>
/// A check assigned to a device, optionally run against another (target) device.
/// Names: table and DeviceI3D from update script 50893, TargetDeviceI3D from 50446 (AddTargetDeviceI3DToMonCheckToDeviceAssignments);
/// MonCheckI3D and TargetDeviceType after the properties (chosen here).
/// </summary>
public class MonCheckToDeviceAssignmentMaps : ClassMap<MonCheckToDeviceAssignment>
{
    public MonCheckToDeviceAssignmentMaps()
    {
        Table("MonCheckToDeviceAssignments");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.MonCheckI3D).Column("MonCheckI3D");
        Map(m => m.DeviceI3D).Column("DeviceI3D");
        Map(m => m.TargetDeviceI3D).Column("TargetDeviceI3D").Nullable();
        Map(m => m.TargetDeviceType).Column("TargetDeviceType").CustomType<MonCheckDeviceType>().Nullable();
    }
}
