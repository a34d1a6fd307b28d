/*
 * Pairs a monitoring client id string with a monitoring type from the statically imported
 * Constants.
 */
using static Bradefen.Common.Constants;

namespace Bradefen.Host.RestRequests
{
    public class GetMonitoringCustomerRequest
    {
        public string MonitoringClientId { get; set; }
        public MonitoringTypes MonitoringType { get; set; }
    }
}
