/*
 * A link row that pairs one CheckI3D with one BundleI3D, both plain int values.
 */
namespace Bradefen.Data.Entities.RMMMonitoring.Bundle;

public class MonCheckBundleToCheckAssignment : BaseEntity
{
    public virtual int CheckI3D { get; set; }

    public virtual int BundleI3D { get; set; }
}
