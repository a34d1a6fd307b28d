/*
 * FluentNHibernate mapping of FalconRolloutGroup to FalconAgentRolloutGroups: an I3D key plus a
 * required Name of at most 200 characters.
 */
using Bradefen.Data.Entities.Falcon;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Falcon;

public class FalconRolloutGroupMaps : ClassMap<FalconRolloutGroup>
{
    public FalconRolloutGroupMaps()
    {
        Table("FalconAgentRolloutGroups");
        Id(x => x.I3D);
        Map(f => f.Name).Column("Name").Not.Nullable().Length(200);
    }
}
