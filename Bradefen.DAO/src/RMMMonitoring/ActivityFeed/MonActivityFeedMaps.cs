/*
 * Maps an entry of the monitoring activity feed to table MonActivityFeeds: who caused it, its
 * source kind, up to three targets, its kind, level, message and creation time.
 */
using Bradefen.Data.Entities.RMMMonitoring.ActivityFeed;
using Bradefen.Interfaces;
using FluentNHibernate.Mapping;
using TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.ActivityFeed;

namespace Bradefen.DAO.Mappings.RMMMonitoring.ActivityFeed;

/// <summary>
/// An entry of the monitoring activity feed.
/// Names: table and SecondTarget*/TertTarget*/WebAccountI3D from update scripts 50712/50817; the other columns after the properties (chosen here).
/// </summary>
public class MonActivityFeedMaps : ClassMap<MonActivityFeed>
{
    public MonActivityFeedMaps()
    {
        Table("MonActivityFeeds");
        Id(m => m.I3D).Column("I3D");
        // UserI3D and WebAccountI3D are both nullable, so an entry can carry either actor, both or
        // neither.
        Map(m => m.UserI3D).Column("UserI3D").Nullable();
        Map(m => m.WebAccountI3D).Column("WebAccountI3D").Nullable();
        Map(m => m.SourceKind).Column("SourceKind").CustomType<MonSourceKind>();
        Map(m => m.TargetI3D).Column("TargetI3D");
        // Every target kind is stored by numeric value through CustomType with
        // BradefenObjectKindNumeric, and TargetI3D is read according to that kind.
        Map(m => m.TargetType).Column("TargetType").CustomType<BradefenObjectKindNumeric>();
        // The second and tertiary targets are optional pairs of key and object kind. Both halves
        // of each pair are nullable, while the main target's pair carries no Nullable call.
        Map(m => m.SecondTargetI3D).Column("SecondTargetI3D").Nullable();
        Map(m => m.SecondTargetType).Column("SecondTargetType").CustomType<BradefenObjectKindNumeric>().Nullable();
        Map(m => m.TertTargetI3D).Column("TertTargetI3D").Nullable();
        Map(m => m.TertTargetType).Column("TertTargetType").CustomType<BradefenObjectKindNumeric>().Nullable();
        Map(m => m.ActivityKind).Column("ActivityKind").CustomType<MonActivityKind>();
        Map(m => m.ActivityLevel).Column("ActivityLevel").CustomType<MonActivityLevel>();
        Map(m => m.Message).Column("Message").Length(int.MaxValue);
        Map(m => m.CreatedAt).Column("CreatedAt");
    }
}
