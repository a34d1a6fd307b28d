/*
 * Maps the timer entries of a helpdesk request to table hlpdsk_timer and declares its own key.
 * HelpdeskI3D is stored in column RequestI3D and Calculable in Berechenbar.
 */
using Bradefen.Data.Entities.Sales.Support.HelpdeskTimerArea;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Sales.Support
{
    public class HelpdeskTimerMaps : ClassMap<HelpdeskTimer>
    {
        public HelpdeskTimerMaps()
        {
            Table("hlpdsk_timer");
            Id(k => k.I3D);
            Map(p => p.HelpdeskI3D).Column("RequestI3D");
            Map(p => p.Timer).Column("Timer");
            Map(p => p.Calculable).Column("Berechenbar");
        }
    }
}
