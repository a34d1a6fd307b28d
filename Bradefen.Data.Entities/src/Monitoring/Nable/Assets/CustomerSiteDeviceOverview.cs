/*
 * Gathers one device's summary for a customer site view. The summary includes the device, customer
 * and site names and keys, agent and contact data, last user, last check result, remote-access ID,
 * reboot state, antivirus details and agent versions. Every property is virtual.
 */
using Bradefen.Interfaces.RMMMonitoring;
using System;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    public class CustomerSiteDeviceOverview : BaseEntity
    {
        public virtual int DeviceI3D { get; set; }

        public virtual string DeviceName { get; set; }

        public virtual string DeviceClass { get; set; }

        public virtual string CustomerName { get; set; }

        public virtual int CustomerI3D { get; set; }

        public virtual int CustomerSiteI3D { get; set; }

        public virtual string CustomerSiteName { get; set; }

        public virtual string QuickNote { get; set; }

        public virtual bool HasAgent { get; set; }

        public virtual DateTime? LastContact { get; set; }

        /// <summary>
        /// DeviceUptime is a DateTime?, a point in time rather than a duration.
        /// </summary>
        public virtual DateTime? DeviceUptime { get; set; }

        public virtual bool SupRemoInstalled { get; set; }

        public virtual string LastUser { get; set; }

        /// <summary>
        /// LastCheckResult is nullable, so a device with no result holds null instead of an enum
        /// member.
        /// </summary>
        public virtual MonCheckResult? LastCheckResult { get; set; }

        public virtual string TeamviewerClientId { get; set; }

        /// <summary>
        /// RebootState and ManagedAV are non-nullable enums. If unset they hold the zero value,
        /// whether or not a member is named for it.
        /// </summary>
        public virtual DeviceRebootState RebootState { get; set; }

        public virtual string Antivirus { get; set; }

        public virtual ManagedAVState ManagedAV { get; set; }

        public virtual DateTime? ScheduledRebootDateTime { get; set; }

        public virtual string AgentVersion { get; set; }

        public virtual string GDataVersion { get; set; }

        public virtual DateTime? GDataGatewayStart { get; set; }

        public virtual string AntivirusPolicyName { get; set; }
    }
}
