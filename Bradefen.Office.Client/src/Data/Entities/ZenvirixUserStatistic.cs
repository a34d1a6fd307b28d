using System;

namespace Bradefen.Office.Client.Data.Entities
{
    /// <summary>
    /// This is statistic data we gather from zenvirix
    /// </summary>
    public class ZenvirixUserStatistic : Entity
    {
        /// <summary>
        /// The account belonging to the statistics.
        /// </summary>
        public virtual Account Account { get; set; }

        /// <summary>
        /// The timestamp for the statistics
        /// </summary>
        public virtual DateTimeOffset TimeStamp { get; set; }

        /// <summary>
        /// The count of workstations
        /// </summary>
        public virtual int WorkstationCount { get; set; }

        /// <summary>
        /// The count of monitored workstations
        /// </summary>
        public virtual int WorkstationMonitoringCount { get; set; }

        /// <summary>
        /// The count of servers
        /// </summary>
        public virtual int ServerCount { get; set; }

        /// <summary>
        /// The count of monitored servers
        /// </summary>
        public virtual int ServerMonitoringCount { get; set; }

        /// <summary>
        /// The total count of customers which have software inventory
        /// </summary>
        public virtual int CustomersWithInventory { get; set; }

        /// <summary>
        /// The total count of customers which have monitoring
        /// </summary>
        public virtual int CustomersWithMonitoring { get; set; }

        /// <summary>
        /// Total count of patches installed by either direct or via agent
        /// </summary>
        public virtual int PatchesInstalledTotal { get; set; }

        /// <summary>
        /// Count of patches installed by agent
        /// </summary>
        public virtual int PatchesInstalledByAgentTotal { get; set; }

        /// <summary>
        /// Count of patches directly installed by the user
        /// </summary>
        public virtual int PatchesInstalledDirectTotal { get; set; }

        /// <summary>
        /// Total count of customers which used security analysis
        /// </summary>
        public virtual int CustomersWithSecurityAnalyse { get; set; }

        /// <summary>
        /// Total count of customers which have run an ntfs analysis
        /// </summary>
        public virtual int CustomersWithNTFSAnalyse { get; set; }

        /// <summary>
        /// Total count of customers which have run a license audit
        /// </summary>
        public virtual int CustomersWithLicenseAudit { get; set; }

        /// <summary>
        /// Total count of devices which have had an scanning engine connected
        /// </summary>
        public virtual int TotalDeviceCountWithDalrotia { get; set; }

        /// <summary>
        /// Total count of licensed devices which have had an license ok state
        /// </summary>
        public virtual int TotalDalrotiaValidLicensedDevices { get; set; }

        /// <summary>
        /// Web service version currently in use
        /// </summary>
        public virtual string CurrentWebserviceVersion { get; set; }

        /// <summary>
        /// Count of devices which have RMM connected and installed
        /// </summary>
        public virtual int? DevicesWithRMM { get; set; }

        /// <summary>
        /// Count of monitoring checks
        /// </summary>
        public virtual int? MonConfiguredChecks { get; set; }

        /// <summary>
        /// Count of monitoring check templates
        /// </summary>
        public virtual int? MonConfiguredCheckTemplates { get; set; }

        /// <summary>
        /// Count of monitoring devices with check results
        /// </summary>
        public virtual int? MonDevicesWithCheckResults { get; set; }

        /// <summary>
        /// Count of active customers with hoster account
        /// </summary>
        public virtual int? ActiveCustomers { get; set; }

        /// <summary>
        /// Count of monitoring total active checks
        /// </summary>
        public virtual int? MonTotalActiveChecks { get; set; }
    }
}
