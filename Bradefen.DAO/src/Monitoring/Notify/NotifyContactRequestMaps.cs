using Bradefen.Data.Entities.Monitoring.Notify;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Monitoring.Notify;

/// <summary>
/// A contact request raised from a device through Notify, with the helpdesk ticket it opened. Names chosen here (no
/// script names them): table NotifyContactRequests, columns after the properties. The entity's members are not
/// virtual, so it is loaded without proxies.
/// </summary>
public class NotifyContactRequestMaps : ClassMap<NotifyContactRequest>
{
    public NotifyContactRequestMaps()
    {
        Table("NotifyContactRequests");
        Not.LazyLoad();
        Id(x => x.I3D).Column("I3D");
        Map(x => x.HelpdeskI3D);
        Map(x => x.DeviceID);
        Map(x => x.DeviceGuid).Nullable();
        Map(x => x.Message).Length(int.MaxValue);
        Map(x => x.State).Nullable();
        Map(x => x.CreatedDate);
        Map(x => x.PersonalNumber);
    }
}
