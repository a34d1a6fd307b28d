using Bradefen.Data.Entities.Monitoring.Nable.AssetManagementEvents;
using FluentNHibernate.Mapping;
using TaldaLia.Bradefen.WebServices.Entities.Administration.AssetManagement;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.AssetManagementEvents;

/// <summary>
/// The description of an event id of the event log.
/// Names: table named by update script 50111 (CreateAssetManagementEventlogDescriptionandFill); columns after the properties (chosen here).
/// </summary>
public class AssetManagementEventlogDescriptionMaps : ClassMap<AssetManagementEventlogDescription>
{
    public AssetManagementEventlogDescriptionMaps()
    {
        Table("AssetManagementEventlogDescription");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.EventCategory).Column("EventCategory");
        Map(m => m.EventID).Column("EventID");
        Map(m => m.EventDescription).Column("EventDescription").Length(int.MaxValue);
        Map(m => m.EventCategoryTyp).Column("EventCategoryTyp").CustomType<AssetManagementEventCategoryType>();
        Map(m => m.OptionalDescription).Column("OptionalDescription").Length(int.MaxValue);
    }
}
