/*
 * Flat row for a customer dashboard, with no base entity. Each row is one check on one device,
 * with its customer, optional site and bundle, both result fields, execution time and output.
 */
using Bradefen.Interfaces.RMMMonitoring;
using System;

namespace Bradefen.Data.Entities.Monitoring.Dashboard
{
    public class MonitoringCustomerDashboardOverview
    {
        public int CustomerI3D { get; set; }
        public string CustomerName { get; set; }
        public int DeviceI3D { get; set; }
        public string DeviceClass { get; set; }
        public int? CustomerSiteI3D { get; set; }
        public string DeviceName { get; set; }
        public string TeamviewerClientId { get; set; }

        public string BundleName { get; set; }
        public int? BundleI3D { get; set; }

        public int CheckI3D { get; set; }
        public string CheckName { get; set; }
        public MonCheckType CheckType { get; set; }
        /// <summary>
        /// Both results and ExecutedAt are nullable, so a row can list a check that has no result
        /// to show.
        /// </summary>
        public MonCheckResult? CheckResult { get; set; }
        public MonCheckResult? CheckAfterSelfHealingResult { get; set; }
        public DateTime? ExecutedAt { get; set; }
        public string CheckOutput { get; set; }

        /// <summary>
        /// BundleI3D and BundleName sit beside this flag.
        /// </summary>
        public bool IsFromBundle { get; set; }
    }
}
