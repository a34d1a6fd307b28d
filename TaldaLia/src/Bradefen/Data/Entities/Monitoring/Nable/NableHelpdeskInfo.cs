/*
 * Extends the monitoring helpdesk options with an optional service name and a favourite flag.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.Nable
{
    public class NableHelpdeskInfo : MonitoringHelpdeskInfo
    {
        [DataMember]
        public virtual string? ServiceName { get; set; }
        [DataMember]
        public virtual bool Favourite { get; set; }
    }
}
