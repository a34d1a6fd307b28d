using Bradefen.Data.Entities.CustomerArea.Support;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.CustomerArea.Support;

/// <summary>
/// A ticket priority on table hlpdsk_prioritaeten (I3D, Bezeichnung and IsSLA as the update scripts' ticket views read
/// them, Number as script 11051 adds it); the other columns carry the property names (CreatedFromI3D/ChangedFromI3D for
/// the employees).
/// </summary>
public class HelpdeskPriorityMaps : ClassMap<HelpdeskPriority>
{
    public HelpdeskPriorityMaps()
    {
        Table("hlpdsk_prioritaeten");
        Id(p => p.I3D).Column("I3D");
        Map(p => p.Name).Column("Bezeichnung").Nullable();
        Map(p => p.Description).Length(int.MaxValue).Nullable();
        Map(p => p.RegularWorkingDay);
        Map(p => p.Number).Nullable();
        Map(p => p.Hour2);
        Map(p => p.Hour3);
        Map(p => p.State).Nullable();
        Map(p => p.CreatedDate).Nullable();
        Map(p => p.CreatedVersion).Length(20).Nullable();
        Map(p => p.ChangedDate).Nullable();
        Map(p => p.ChangedVersion).Length(20).Nullable();
        Map(p => p.EscalationSa);
        Map(p => p.EscalationSo);
        Map(p => p.OfficeHourFrom).Nullable();
        Map(p => p.OfficeHourTo).Nullable();
        Map(p => p.Color).Nullable();
        Map(p => p.DueDateDelayInHours);
        References(p => p.CreatedFrom).Column("CreatedFromI3D").NotFound.Ignore().Nullable().LazyLoad();
        References(p => p.ChangedFrom).Column("ChangedFromI3D").NotFound.Ignore().Nullable().LazyLoad();
        Map(p => p.IsSLA);
        Map(p => p.IsDeactivated).Nullable();
    }
}
