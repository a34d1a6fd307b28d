using FluentNHibernate.Mapping;
using Bradefen.Data.Entities.Ticketing;

namespace Bradefen.DAO.Mappings.Ticketing
{
    /// <summary>
    /// Login tickets, table ConnectionTickets (the update scripts name its expiry column ExpireDate).
    /// </summary>
    public class TicketMaps : ClassMap<Ticket>
    {
        public TicketMaps()
        {
            Table("ConnectionTickets");
            Id(x => x.TicketId).GeneratedBy.Assigned();
            Map(x => x.ExpiryDate).Column("ExpireDate").Not.Nullable();
            Map(x => x.DeviceId);
            Map(x => x.ApplicationID);
            Map(x => x.LicenseGUID);
            Map(x => x.UserI3D);
            Map(x => x.WebAccountI3D);
            Map(x => x.MonitoringTokenI3D);
        }
    }
}
