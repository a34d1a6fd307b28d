using Bradefen.Data.Entities.RMMMonitoring.Bundle;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.RMMMonitoring.Bundle;

/// <summary>
/// A check bundle: checks assigned to devices together.
/// Names: table named by update script 50443 (CreateMonCheckBundlesTable); columns after the properties (chosen here).
/// </summary>
public class MonCheckBundleMaps : ClassMap<MonCheckBundle>
{
    public MonCheckBundleMaps()
    {
        Table("MonCheckBundles");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.Name).Column("Name");
        Map(m => m.Description).Column("Description");
    }
}
