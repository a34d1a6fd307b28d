/*
 * Maps the SupremoTimeLine entity onto the SupremoTimeLineData table for NHibernate, with every
 * mapped column declared not nullable.
 */
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.SupRemo.SupremoTimeLine;

public class SupremoTimeLineDataMaps : ClassMap<Bradefen.Data.Entities.SupremoTimeline.SupremoData.SupremoTimeLine>
{
    public SupremoTimeLineDataMaps()
    {
        Table("SupremoTimeLineData");
        // I3D is the primary key; the property named Id below is an ordinary column, not the
        // identifier.
        Id(x => x.I3D);
        Map(x => x.Id).Length(100).Not.Nullable();
        Map(x => x.OwnerId).Length(100).Not.Nullable();
        Map(x => x.StartDate).Not.Nullable();
        Map(x => x.StopDate).Not.Nullable();
        Map(x => x.Duration).Not.Nullable();
        Map(x => x.GroupName).Length(100).Not.Nullable();
        Map(x => x.MachineName).Length(100).Not.Nullable();
        Map(x => x.DestinationId).Not.Nullable();
        // Note allows 1000 characters, ten times the other text columns.
        Map(x => x.Note).Length(1000).Not.Nullable();
        Map(x => x.UserI3D).Not.Nullable();
    }
}
