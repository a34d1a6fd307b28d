using Bradefen.Data.Entities.RMMMonitoring.Bundle;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.RMMMonitoring.Bundle;

/// <summary>
/// A check bundle assigned to a device.
/// Names: table and DeviceI3D from update script 50893; BundleI3D after the property (chosen here).
/// </summary>
public class MonCheckBundleToDeviceAssignmentMaps : ClassMap<MonCheckBundleToDeviceAssignment>
{
    public MonCheckBundleToDeviceAssignmentMaps()
    {
        Table("MonCheckBundleToDeviceAssignments");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.BundleI3D).Column("BundleI3D");
        Map(m => m.DeviceI3D).Column("DeviceI3D");
    }
}
