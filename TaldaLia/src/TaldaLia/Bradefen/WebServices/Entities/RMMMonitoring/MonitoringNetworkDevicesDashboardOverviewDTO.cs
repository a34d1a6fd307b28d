/*
 * Describes one check on a network device as a data contract. It names the customer, the device
 * that executes the check and the target device. It also carries the check's id, name and type,
 * its result, its result after self healing, the execution time and the input and output text.
 * CheckResult, CheckAfterSelfHealingResult and ExecutedAt are nullable, so a row can come without
 * any execution data.
 */
using Bradefen.Data.WebServices.Monitoring;
using Bradefen.Interfaces.RMMMonitoring;
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring
{
    [DataContract]
    public class MonitoringNetworkDevicesDashboardOverviewDTO
    {
        [DataMember]
        public int CustomerI3D { get; set; }

        [DataMember]
        public string CustomerName { get; set; }

        [DataMember]
        public int ExecutingDeviceI3D { get; set; }

        /// <summary>
        /// The only nullable id here, so a target device may have no site.
        /// </summary>
        [DataMember]
        public int? TargetDeviceCustomerSiteI3D { get; set; }

        [DataMember]
        public int TargetDeviceI3D { get; set; }

        /// <summary>
        /// A plain int rather than an enum, so any integer is accepted.
        /// </summary>
        [DataMember]
        public int TargetDeviceType { get; set; }

        [DataMember]
        public string DeviceName { get; set; }

        [DataMember]
        public int CheckI3D { get; set; }

        [DataMember]
        public string CheckName { get; set; }

        [DataMember]
        public MonCheckType CheckType { get; set; }

        [DataMember]
        public MonCheckResult? CheckResult { get; set; }

        [DataMember]
        public MonCheckResult? CheckAfterSelfHealingResult { get; set; }

        [DataMember]
        public DateTime? ExecutedAt { get; set; }

        [DataMember]
        public string CheckOutput { get; set; }

        [DataMember]
        public string CheckInput { get; set; }
    }
}
