/*
 * Holds a monitoring type from the statically imported Constants, plus a flag for including
 * inactive clients.
 */
using static Bradefen.Common.Constants;

namespace Bradefen.Host.RestRequests
{
    public class GetMonitoringCustomerClientRequest
    {
        public MonitoringTypes MonitoringType { get; set; }

        public bool IncludeInactiveClients { get; set; }
    }
}
