/*
 * Flattens one device row for a customer-site overview: identity and location, agent presence and
 * version, last contact and user, last monitoring check result, remote-access client id, reboot
 * state and schedule, antivirus product, managed-AV state, policy name and service work status.
 * Every member is a DataMember, so the whole row crosses the service as one object.
 */
using Bradefen.Data.WebServices.Monitoring;
using Bradefen.Interfaces.ItPlaner;
using Bradefen.Interfaces.RMMMonitoring;
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.DocuBoard.CustomerSiteDeviceOverview
{
    [DataContract]
    public class CustomerSiteDeviceOverviewDTO : BaseDTO
    {
        [DataMember]
        public int DeviceI3D { get; set; }
        [DataMember]
        public string DeviceName { get; set; }
        [DataMember]
        public string DeviceClass { get; set; }
        [DataMember]
        public string CustomerName { get; set; }
        [DataMember]
        public int CustomerI3D { get; set; }
        [DataMember]
        public int CustomerSiteI3D { get; set; }
        [DataMember]
        public string CustomerSiteName { get; set; }
        [DataMember]
        public string QuickNote { get; set; }
        [DataMember]
        public bool HasAgent { get; set; }
        [DataMember]
        public DateTime? LastContact { get; set; }
        [DataMember]
        public DateTime? DeviceUptime { get; set; }
        [DataMember]
        public bool SupRemoInstalled { get; set; }
        [DataMember]
        public string LastUser { get; set; }
        /// <summary>
        /// Nullable, so a device with no check result can be told apart from one that has a result.
        /// </summary>
        [DataMember]
        public MonCheckResult? LastCheckResult { get; set; }
        [DataMember]
        public string TeamviewerClientId { get; set; }
        /// <summary>
        /// RebootState, ManagedAV and ServiceWorkStatus are non-nullable enums, so they always
        /// carry a value, the enum's zero value when never assigned.
        /// </summary>
        [DataMember]
        public DeviceRebootState RebootState { get; set; }
        [DataMember]
        public string Antivirus { get; set; }
        [DataMember]
        public ManagedAVState ManagedAV { get; set; }
        [DataMember]
        public DateTime? ScheduledRebootDateTime { get; set; }
        [DataMember]
        public string AgentVersion { get; set; }
        [DataMember]
        public string GDataVersion { get; set; }
        [DataMember]
        public DateTime? GDataGatewayStart { get; set; }
        [DataMember]
        public string AntivirusPolicyName { get; set; }
        [DataMember]
        public ServiceWorkStatusType ServiceWorkStatus { get; set; }
    }
}
