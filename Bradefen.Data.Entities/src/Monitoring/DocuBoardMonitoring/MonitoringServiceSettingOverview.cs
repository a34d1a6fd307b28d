using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.DocuBoardMonitoring
{
    /// <summary>
    /// Represents a bradefen service setting overview structure
    /// </summary>
    public class MonitoringServiceSettingOverview : BaseEntity
    {
        #region regonn Property

        /// <summary>
        /// Gets or sets the CustomerI3D of the MonitoringServiceSettingOverview
        /// </summary>
        [DataMember]
        public int CustomerI3D { get; set; }

        /// <summary>
        /// Gets or sets the CustomerName of the MonitoringServiceSettingOverview
        /// </summary>
        [DataMember]
        public string CustomerName { get; set; }

        /// <summary>
        /// Gets or sets the Username of the MonitoringServiceSettingOverview
        /// </summary>
        [DataMember]
        public string Username { get; set; }

        /// <summary>
        /// Gets or sets the Password of the MonitoringServiceSettingOverview
        /// </summary>
        [DataMember]
        public string Password { get; set; }

        /// <summary>
        /// Gets or sets the BradefenServiceWCFUrl of the MonitoringServiceSettingOverview
        /// </summary>
        [DataMember]
        public string BradefenServiceWCFUrl { get; set; }

        /// <summary>
        /// Gets or sets the ServiceConnectorWCFUrl of the MonitoringServiceSettingOverview
        /// </summary>
        [DataMember]
        public string ServiceConnectorWCFUrl { get; set; }

        /// <summary>
        /// Gets or sets the SystemCrawlerServiceInterval of the MonitoringServiceSettingOverview
        /// </summary>
        [DataMember]
        public int SystemCrawlerServiceInterval { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this MonitoringServiceSettingOverview is active
        /// </summary>
        [DataMember]
        public bool IsActive { get; set; }

        /// <summary>
        /// Gets or sets the CreatedDate of the MonitoringServiceSettingOverview
        /// </summary>
        [DataMember]
        public DateTime CreatedDate { get; set; }

        /// <summary>
        /// Gets or sets the ModifiedDate of the MonitoringServiceSettingOverview
        /// </summary>
        [DataMember]
        public DateTime? ModifiedDate { get; set; }

        /// <summary>
        /// Gets or sets the ServiceConnectorServiceInventoryInterval of the MonitoringServiceSettingOverview
        /// </summary>
        [DataMember]
        public int ServiceConnectorServiceInventoryInterval { get; set; }

        /// <summary>
        /// Gets or sets the ServiceConnectorSystemCrawlerInstallerInterval of the MonitoringServiceSettingOverview
        /// </summary>
        [DataMember]
        public int ServiceConnectorSystemCrawlerInstallerInterval { get; set; }

        /// <summary>
        /// Gets or sets the ServiceConnectorSystemCrawlerStatusInterval of the MonitoringServiceSettingOverview
        /// </summary>
        [DataMember]
        public int ServiceConnectorSystemCrawlerStatusInterval { get; set; }

        /// <summary>
        /// Gets or sets the MonitoringWebsiteUrl of the MonitoringServiceSettingOverview
        /// </summary>
        [DataMember]
        public string MonitoringWebsiteUrl { get; set; }

        /// <summary>
        /// Gets or sets the SystemCrawlerUpdateStatusInterval of the MonitoringServiceSettingOverview
        /// </summary>
        [DataMember]
        public int SystemCrawlerUpdateStatusInterval { get; set; }

        /// <summary>
        /// Gets or sets the ServiceConnectorUpdaterVersionCheckInterval of the MonitoringServiceSettingOverview
        /// </summary>
        [DataMember]
        public int ServiceConnectorUpdaterVersionCheckInterval { get; set; }

        /// <summary>
        /// Gets or sets the ServiceConnectorUpdaterInstallerInterval of the MonitoringServiceSettingOverview
        /// </summary>
        [DataMember]
        public int ServiceConnectorUpdaterInstallerInterval { get; set; }

        /// <summary>
        /// Gets or sets the ServiceConnectorDeviceName of the MonitoringServiceSettingOverview
        /// </summary>
        [DataMember]
        public string ServiceConnectorDeviceName { get; set; }

        /// <summary>
        /// Gets or sets the ServiceConnectorVersion of the MonitoringServiceSettingOverview
        /// </summary>
        [DataMember]
        public string ServiceConnectorVersion { get; set; }

        /// <summary>
        /// Gets or sets the ServiceConnectorSystemCrawlerUninstallInterval of the MonitoringServiceSettingOverview
        /// </summary>
        [DataMember]
        public int ServiceConnectorSystemCrawlerUninstallInterval { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this MonitoringServiceSettingOverview is IsServiceConnectorRunning
        /// </summary>
        [DataMember]
        public bool IsServiceConnectorRunning { get; set; }

        /// <summary>
        /// Gets or sets the ServiceConnectorRunningLastActive of the MonitoringServiceSettingOverview
        /// </summary>
        [DataMember]
        public DateTime? ServiceConnectorRunningLastActive { get; set; }

        /// <summary>
        /// Gets or sets the SERVICE TYPE of the MonitoringServiceSettingOverview
        /// </summary>
        [DataMember]
        public int ServiceType { get; set; }

        /// <summary>
        /// Gets or sets the Admin type of the MonitoringServiceSettingOverview
        /// </summary>
        [DataMember]
        public int AdminType { get; set; }

        /// <summary>
        /// Gets or sets the admin username of the MonitoringSettingOverview
        /// </summary>
        [DataMember]
        public string AdminUsername { get; set; }

        /// <summary>
        /// Gets or sets the admin password of the MonitoringSettingOverview
        /// </summary>
        [DataMember]
        public string AdminPassword { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this MonitoringServiceSettingOverview is service connector logs uploaded
        /// </summary>
        [DataMember]
        public virtual bool IsDownloadLogs { get; set; }

        /// <summary>
        /// Gets or sets the IsCreateHelpdesk
        /// </summary>
        [DataMember]
        public bool IsCreateHelpdesk { get; set; }

        /// <summary>
        /// Gets or sets the HelpdeskStartTime
        /// </summary>
        [DataMember]
        public DateTime? HelpdeskStartTime { get; set; }

        /// <summary>
        /// Gets or sets the HelpdeskEndTime
        /// </summary>
        [DataMember]
        public DateTime? HelpdeskEndTime { get; set; }

        /// <summary>
        /// Gets or sets the IsServiceConnectorInventory
        /// </summary>
        [DataMember]
        public bool IsServiceConnectorInventory { get; set; }

        /// <summary>
        /// Gets or sets the IsServiceConnectorSystemCrawlerInstaller
        /// </summary>
        [DataMember]
        public bool IsServiceConnectorSystemCrawlerInstaller { get; set; }

        /// <summary>
        /// Gets or sets the IsServiceConnectorSystemCrawlerStatus
        /// </summary>
        [DataMember]
        public bool IsServiceConnectorSystemCrawlerStatus { get; set; }


        /// <summary>
        /// Gets or sets the IsServiceConnectorSystemCrawlerUninstall
        /// </summary>
        [DataMember]
        public bool IsServiceConnectorSystemCrawlerUninstall { get; set; }

        /// <summary>
        /// Gets or sets the IsSystemCrawlerUpdateStatus
        /// </summary>
        [DataMember]
        public bool IsSystemCrawlerUpdateStatus { get; set; }



        /// <summary>
        /// Gets or sets the IsServiceConnectorUpdaterVersionCheck
        /// </summary>
        [DataMember]
        public bool IsServiceConnectorUpdaterVersionCheck { get; set; }

        /// <summary>
        /// Gets or sets the IsServiceConnectorUpdaterInstaller
        /// </summary>
        [DataMember]
        public bool IsServiceConnectorUpdaterInstaller { get; set; }



        /// <summary>
        /// Gets or sets a value indicating whether this MonitoringServiceSettingOverview is IsServiceConnectorWcfRunning
        /// </summary>
        [DataMember]
        public bool IsServiceConnectorWcfRunning { get; set; }

        /// <summary>
        /// Gets or sets the ServiceConnectorWcfRunningLastActive of the MonitoringServiceSettingOverview
        /// </summary>
        [DataMember]
        public DateTime? ServiceConnectorWcfRunningLastActive { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this MonitoringServiceSettingOverview is IsServiceConnectorUpdaterRunning
        /// </summary>
        [DataMember]
        public bool IsServiceConnectorUpdaterRunning { get; set; }

        /// <summary>
        /// Gets or sets the ServiceConnectorUpdaterRunningLastActive of the MonitoringServiceSettingOverview
        /// </summary>
        [DataMember]
        public DateTime? ServiceConnectorUpdaterRunningLastActive { get; set; }

        #endregion
    }
}
