/*
 * Pairs one MonCheckResult value with an integer Count in a serializable data contract, giving one
 * tally entry per result value.
 */
using Bradefen.Data.WebServices.Monitoring;
using Bradefen.Interfaces.RMMMonitoring;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring
{
    [DataContract]
    public class MonitoringDeviceDashboardResultCountDTO
    {
        [DataMember]
        public MonCheckResult CheckResult { get; set; }

        [DataMember]
        public int Count { get; set; }
    }
}
