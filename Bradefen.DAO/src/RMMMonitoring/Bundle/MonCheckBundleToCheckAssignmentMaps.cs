using Bradefen.Data.Entities.RMMMonitoring.Bundle;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.RMMMonitoring.Bundle;

/// <summary>
/// A check of a check bundle.
/// Names: table named by update script 50444 (CreateMonCheckBundleToCheckAssignmentsTable); columns after the properties (chosen here).
/// </summary>
public class MonCheckBundleToCheckAssignmentMaps : ClassMap<MonCheckBundleToCheckAssignment>
{
    public MonCheckBundleToCheckAssignmentMaps()
    {
        Table("MonCheckBundleToCheckAssignments");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.CheckI3D).Column("CheckI3D");
        Map(m => m.BundleI3D).Column("BundleI3D");
    }
}
