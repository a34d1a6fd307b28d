/*
 * One flat row for a customer monitoring dashboard, joining customer, device, optional site and
 * bundle, and check details with a run's result, output and time. The result fields and ExecutedAt
 * are nullable, so a row can show a check that has no run data yet.
 */
using Bradefen.Interfaces.RMMMonitoring;
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring
{
    [DataContract]
    public class MonitoringCustomerDashboardOverviewDTO
    {
        [DataMember]
        public int CustomerI3D { get; set; }

        [DataMember]
        public string CustomerName { get; set; }

        [DataMember]
        public int DeviceI3D { get; set; }

        [DataMember]
        public string DeviceClass { get; set; }

        [DataMember]
        public int? CustomerSiteI3D { get; set; }

        [DataMember]
        public string DeviceName { get; set; }

        [DataMember]
        public string TeamviewerClientId { get; set; }

        [DataMember]
        public string BundleName { get; set; }

        [DataMember]
        public int? BundleI3D { get; set; }

        [DataMember]
        public int CheckI3D { get; set; }

        [DataMember]
        public string CheckName { get; set; }

        [DataMember]
        public MonCheckType CheckType { get; set; }

        [DataMember]
        public MonCheckResult? CheckResult { get; set; }

        /// <summary>
        /// Kept apart from CheckResult, so the dashboard can show both the first result and the one
        /// after self-healing.
        /// </summary>
        [DataMember]
        public MonCheckResult? CheckAfterSelfHealingResult { get; set; }

        [DataMember]
        public DateTime? ExecutedAt { get; set; }
        [DataMember]
        public string CheckOutput { get; set; }

        /// <summary>
        /// Set on its own; nothing in the class ties it to BundleI3D or BundleName.
        /// </summary>
        [DataMember]
        public bool IsFromBundle { get; set; }
    }
}
