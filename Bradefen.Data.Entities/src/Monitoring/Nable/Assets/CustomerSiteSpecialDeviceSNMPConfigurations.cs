/*
 * Holds one SNMP address range for a customer and optional site, as start and end strings plus a
 * community string and an IsChecked flag. Nothing here checks that start comes before end.
 */
using Bradefen.Data.Entities;
using Bradefen.Interfaces.ChangeTracking;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    public class CustomerSiteSpecialDeviceSNMPConfigurations : BaseEntity
    {
        public virtual int CustomerI3D { get; set; }

        public virtual int? CustomerSiteI3D { get; set; }

        public virtual string IPRangeStart { get; set; }

        public virtual string IPRangeEnd { get; set; }

        public virtual string CommunityString { get; set; }

        public virtual bool IsChecked { get; set; }
    }
}
