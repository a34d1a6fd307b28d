/*
 * A link row that pairs one BundleI3D with one DeviceI3D, both plain int values.
 */
namespace Bradefen.Data.Entities.RMMMonitoring.Bundle;

public class MonCheckBundleToDeviceAssignment : BaseEntity
{
    public virtual int BundleI3D { get; set; }

    public virtual int DeviceI3D { get; set; }
}
