using Bradefen.Data.Entities.Monitoring.Nable.Assets.NetworkMap;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset.NetworkMap;

/// <summary>
/// A network map of a customer; its items are read and saved by the business logic on their own.
/// Names: table named by update scripts 10550 (CreateOrUpdateNetworkMapViews) and 10734 (Preview); columns after the properties (chosen here).
/// </summary>
public class NetworkMapViewMaps : ClassMap<NetworkMapView>
{
    public NetworkMapViewMaps()
    {
        Table("NetworkMapViews");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.Text).Column("Text");
        Map(m => m.CustomerI3D).Column("CustomerI3D");
        Map(m => m.LayoutStrategy).Column("LayoutStrategy");
        Map(m => m.CreatedByEmployeeI3D).Column("CreatedByEmployeeI3D");
        Map(m => m.CreatedDate).Column("CreatedDate");
        Map(m => m.ChangedByEmployeeI3D).Column("ChangedByEmployeeI3D").Nullable();
        Map(m => m.LastChangedDate).Column("LastChangedDate").Nullable();
        Map(m => m.Preview).Column("Preview").Length(int.MaxValue);
    }
}
