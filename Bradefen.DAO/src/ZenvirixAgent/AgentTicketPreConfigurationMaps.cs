/*
 * Maps ticket pre-configuration rows to their table, keyed by I3D.
 */
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.ZenvirixAgent;

public class AgentTicketPreConfigurationMaps : ClassMap<Data.Entities.ZenvirixAgent.AgentTicketPreConfiguration>
{
    public AgentTicketPreConfigurationMaps()
    {
        Table("AgentTicketPreConfiguration");
        Id(x => x.I3D);
        // All three category references are required, so every row names a main category and both
        // sub-categories.
        Map(x => x.MainCategoryI3D).Not.Nullable();
        Map(x => x.SubCategoryOneI3D).Not.Nullable();
        Map(x => x.SubCategoryTwoI3D).Not.Nullable();
    }
}
