using System.Collections.Generic;

namespace Bradefen.Office.Client.Data.Actions
{
    /// <summary>
    /// Request for the saveZenvirixUserStatistic action at the ZenvirixApi component of i3d.
    /// </summary>
    public class SaveZenvirixUserStatisticActionRequest
    {
        /// <summary>
        /// The data referring to the account
        /// </summary>
        public List<string> HardwareIds { get; set; }

        /// <summary>
        /// The count of workstations
        /// </summary>
        public int WorkstationCount { get; set; }

        /// <summary>
        /// The count of workstations which have monitoring
        /// </summary>
        public int WorkstationMonitoringCount { get; set; }

        /// <summary>
        /// The count of servers
        /// </summary>
        public int ServerCount { get; set; }

        /// <summary>
        /// The count of servers which have monitoring
        /// </summary>
        public int ServerMonitoringCount { get; set; }

        /// <summary>
        /// The total count of customers which have software inventory
        /// </summary>
        public int CustomersWithInventory { get; set; }

        /// <summary>
        /// The total count of customers which have monitoring
        /// </summary>
        public int CustomersWithMonitoring { get; set; }

        /// <summary>
        /// Total count of patches installed by either direct or via agent
        /// </summary>
        public int PatchesInstalledTotal { get; set; }

        /// <summary>
        /// Count of patches installed by agent
        /// </summary>
        public int PatchesInstalledByAgentTotal { get; set; }

        /// <summary>
        /// Count of patches directly installed by the user
        /// </summary>
        public int PatchesInstalledDirectTotal { get; set; }

        /// <summary>
        /// Total count of customers which used security analysis
        /// </summary>
        public int CustomersWithSecurityAnalyse { get; set; }

        /// <summary>
        /// Total count of customers which have run an ntfs analysis
        /// </summary>
        public int CustomersWithNTFSAnalyse { get; set; }

        /// <summary>
        /// Total count of customers which have run a license audit
        /// </summary>
        public int CustomersWithLicenseAudit { get; set; }

        /// <summary>
        /// Total count of devices which have had an scanning engine connected
        /// </summary>
        public int TotalDeviceCountWithDalrotia { get; set; }

        /// <summary>
        /// Total count of licensed devices which have had an license ok state
        /// </summary>
        public int TotalDalrotiaValidLicensedDevices { get; set; }

        /// <summary>
        /// Web service version currently in use
        /// </summary>
        public string CurrentWebserviceVersion { get; set; }

        /// <summary>
        /// Count of devices which have RMM connected and installed
        /// </summary>
        public int? DevicesWithRMM { get; set; }

        /// <summary>
        /// Count of monitoring checks
        /// </summary>
        public int? MonConfiguredChecks { get; set; }

        /// <summary>
        /// Count of monitoring check templates
        /// </summary>
        public int? MonConfiguredCheckTemplates { get; set; }

        /// <summary>
        /// Count of monitoring devices with check results
        /// </summary>
        public int? MonDevicesWithCheckResults { get; set; }

        /// <summary>
        /// Count of active customers with hoster account
        /// </summary>
        public int? ActiveCustomers { get; set; }

        /// <summary>
        /// Count of monitoring total active checks
        /// </summary>
        public int? MonTotalActiveChecks { get; set; }
    }
}
