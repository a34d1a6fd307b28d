/*
 * Declares two dashboard data contracts: a full device filter with check types, customers, device
 * classes, results and two load flags, and a smaller one for result counts.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.RMMMonitoring
{
    [DataContract]
    public class MonitoringDeviceDashboardFilter
    {
        [DataMember]
        public List<MonCheckType> CheckTypes { get; set; }

        [DataMember]
        public List<int> CustomerI3Ds { get; set; }

        [DataMember]
        public List<string> DeviceClasses { get; set; }

        /// <summary>
        /// Non-nullable elements here, unlike the MonCheckResult? list in
        /// MonitoringDashboardFilter.
        /// </summary>
        [DataMember]
        public List<MonCheckResult> CheckResults { get; set; }

        /// <summary>
        /// Both load flags default to false when unset or missing from a payload.
        /// </summary>
        [DataMember]
        public bool LoadDevicesWithoutChecks { get; set; }

        [DataMember]
        public bool LoadNoAgentDevices { get; set; }
    }

    /// <summary>
    /// Keeps only the device class and customer lists of the class above.
    /// </summary>
    [DataContract]
    public class MonitoringDeviceDashboardResultCountFilter
    {
        [DataMember]
        public List<string> DeviceClasses { get; set; }

        [DataMember]
        public List<int> CustomerI3Ds { get; set; }
    }
}
