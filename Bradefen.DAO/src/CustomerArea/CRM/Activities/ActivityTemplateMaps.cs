/*
 * Maps ActivityTemplate entities onto the TaetigkeitenVorlagen table for FluentNHibernate, keyed
 * by I3D, with name, text, status and kind columns.
 */
using Bradefen.Data.Entities.CustomerArea.CRM.Activities;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.CustomerArea.CRM.Activities;

public class ActivityTemplateMaps : ClassMap<ActivityTemplate>
{
    public ActivityTemplateMaps()
    {
        Table("TaetigkeitenVorlagen");

        Id(aa => aa.I3D);

        Map(a => a.Name)
            .Column("Name")
            .Length(240);
        // Description is stored in the Text column, with a declared length of 5000 characters.
        Map(a => a.Description)
            .Column("Text")
            .Length(5000);
        Map(a => a.State)
            .Column("Status");
        Map(a => a.Kind)
            .Column("Art");
    }
}
