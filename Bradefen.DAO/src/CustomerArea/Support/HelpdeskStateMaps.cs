using Bradefen.Data.Entities.CustomerArea.Support;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.CustomerArea.Support;

/// <summary>
/// A ticket state on table hlpdsk_status (I3D and Bezeichnung as the update scripts' ticket views read them, Number as
/// script 11051 adds it); the other columns carry the property names.
/// </summary>
public class HelpdeskStateMaps : ClassMap<HelpdeskState>
{
    public HelpdeskStateMaps()
    {
        Table("hlpdsk_status");
        Id(s => s.I3D).Column("I3D");
        Map(s => s.Name).Column("Bezeichnung").Nullable();
        Map(s => s.Number).Nullable();
        Map(s => s.Description).Length(int.MaxValue).Nullable();
        Map(s => s.State).Nullable();
        Map(s => s.Icon).Length(int.MaxValue).Nullable();
        Map(s => s.IsDeactivated).Nullable();
        Map(s => s.IsInternalCompanyBillingActive).Nullable();
    }
}
