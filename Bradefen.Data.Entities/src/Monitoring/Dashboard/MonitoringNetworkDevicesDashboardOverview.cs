/*
 * Flat row for a network device dashboard: a check run by one device against a target device, with
 * customer, target site and type, check input and output, and both result fields.
 */
using Bradefen.Interfaces.RMMMonitoring;
using System;

namespace Bradefen.Data.Entities.Monitoring.Dashboard
{
    public class MonitoringNetworkDevicesDashboardOverview
    {
        public int CustomerI3D { get; set; }
        public string CustomerName { get; set; }
        /// <summary>
        /// Executing and target device are separate keys, so the device running the check need not
        /// be the one it checks.
        /// </summary>
        public int ExecutingDeviceI3D { get; set; }
        public int? TargetDeviceCustomerSiteI3D { get; set; }
        public int TargetDeviceI3D { get; set; }
        public int TargetDeviceType { get; set; }
        public string DeviceName { get; set; }

        public int CheckI3D { get; set; }
        public string CheckName { get; set; }
        public MonCheckType CheckType { get; set; }
        public MonCheckResult? CheckResult { get; set; }
        public MonCheckResult? CheckAfterSelfHealingResult { get; set; }
        public DateTime? ExecutedAt { get; set; }
        public string CheckOutput { get; set; }
        public string CheckInput { get; set; }
    }
}
