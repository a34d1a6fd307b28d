/*
 * Combines customer ids, result statuses and device class names into one data contract for the
 * dashboard.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.RMMMonitoring
{
    [DataContract]
    public class MonitoringDashboardFilter
    {
        [DataMember]
        public List<int> CustomerI3Ds { get; set; }

        /// <summary>
        /// Elements are MonCheckResult?, so the list may contain null entries as well as statuses.
        /// </summary>
        [DataMember]
        public List<MonCheckResult?> ResultsStatus { get; set; }

        [DataMember]
        public List<string> DeviceClasses { get; set; }
    }
}
