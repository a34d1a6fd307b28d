using Bradefen.Data.Entities.RMMMonitoring.Notification.Visoma;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.RMMMonitoring.Notification.Visoma;

/// <summary>
/// The Visoma connection that failed checks are reported to. The entity's properties are not virtual, so it is
/// loaded without proxies.
/// Names: table and columns after the entity and its properties (chosen here; no update script names them).
/// </summary>
public class MonVisomaSettingsMaps : ClassMap<MonVisomaSettings>
{
    public MonVisomaSettingsMaps()
    {
        Table("MonVisomaSettings");
        Not.LazyLoad();
        Id(m => m.I3D).Column("I3D");
        Map(m => m.Url).Column("Url");
        Map(m => m.Token).Column("Token");
        Map(m => m.IsActive).Column("IsActive");
    }
}
