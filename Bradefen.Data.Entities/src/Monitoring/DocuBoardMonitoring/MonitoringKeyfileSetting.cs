using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.DocuBoardMonitoring
{
    /// <summary>
    /// Represents a keyfile setting structure
    /// </summary>
    public class MonitoringKeyfileSetting
    {
        #region property

        /// <summary>
        /// Gets or sets the webserviceusername of the MonitoringKeyfileSetting
        /// </summary>
        [DataMember]
        public string WebserviceUsername { get; set; }

        /// <summary>
        /// Gets or sets the webservicepassword of the MonitoringKeyfileSetting
        /// </summary>
        [DataMember]
        public string WebservicePassword { get; set; }

        /// <summary>
        /// Gets or sets the webserviceurl of the MonitoringKeyfileSetting
        /// </summary>
        [DataMember]
        public string WebserviceUrl { get; set; }

        /// <summary>
        /// Gets or sets the websiteurl of the MonitoringKeyfileSetting
        /// </summary>
        [DataMember]
        public string WebsiteUrl { get; set; }

        /// <summary>
        /// Gets or sets the serviceconnectorinventoryenabled of the MonitoringKeyfileSetting
        /// </summary>
        [DataMember]
        public bool ServiceConnectorInventoryEnabled { get; set; }

        /// <summary>
        /// Gets or sets the servicconnectorinventoryinterval of the MonitoringKeyfileSetting
        /// </summary>
        [DataMember]
        public int ServiceConnectorInventoryInterval { get; set; }

        /// <summary>
        /// Gets or sets the serviceconnectorsystemcrawlerinstallerenabled of the MonitoringKeyfileSetting
        /// </summary>
        [DataMember]
        public bool ServiceConnectorSystemCrawlerInstallerEnabled { get; set; }

        /// <summary>
        /// Gets or sets the serviceconnectorsystemcrawlerinstallerinterval of the MonitoringKeyfileSetting
        /// </summary>
        [DataMember]
        public int ServiceConnectorSystemCrawlerInstallerInterval { get; set; }

        /// <summary>
        /// Gets or sets the serviceconnectorsystemcrawlerstatusenabled of the MomitoringKeyfileSetting
        /// </summary>
        [DataMember]
        public bool ServiceConnectorSystemCrawlerStatusEnabled { get; set; }

        /// <summary>
        /// Gets or sets the serviceconnectorsystemcrawlerstatusinterval of the MonitoringKeyfileSetting
        /// </summary>
        [DataMember]
        public int ServiceConnectorSystemCrawlerStatusInterval { get; set; }

        /// <summary>
        /// Gets or sets the serviceconnectorsystemcrawleruninstallenabled of the MonitoringKeyfileSetting
        /// </summary>
        [DataMember]
        public bool ServiceConnectorSystemCrawlerUninstallEnabled { get; set; }

        /// <summary>
        /// Gets or sets the serviceconnectorsystemcrawleruninstallinterval of the MonitoringKeyfileSetting
        /// </summary>
        [DataMember]
        public int ServiceConnectorSystemCrawlerUninstallInterval { get; set; }


        /// <summary>
        /// Gets or sets the systemcrawlerserviceinterval of the MonitoringKeyfileSetting
        /// </summary>
        [DataMember]
        public int SystemCrawlerServiceInterval { get; set; }

        /// <summary>
        /// Gets or sets the systemcrawlerupdatestatusenabled of the MonitoringKeyfileSetting
        /// </summary>
        [DataMember]
        public bool SystemCrawlerUpdateStatusEnabled { get; set; }

        /// <summary>
        /// Gets or sets the systemcrawlerupdateStatusinterval of the MonitoringKeyfileSetting
        /// </summary>
        [DataMember]
        public int SystemCrawlerUpdateStatusInterval { get; set; }

        /// <summary>
        /// Gets or sets the serviceconnectorupdaterversioncheckenabled of the MonitoringKeyfileSetting
        /// </summary>
        [DataMember]
        public bool ServiceConnectorUpdaterVersionCheckEnabled { get; set; }

        /// <summary>
        /// Gets or sets the serviceconnectorUpdaterVersionCheckinterval of the MonitoringKeyfileSetting
        /// </summary>
        [DataMember]
        public int ServiceConnectorUpdaterVersionCheckInterval { get; set; }

        /// <summary>
        /// Gets or sets the serviceconnectorupdaterinstallerenabled of the MonitoringKeyfileSetting
        /// </summary>
        [DataMember]
        public bool ServiceConnectorUpdaterInstallerEnabled { get; set; }

        /// <summary>
        /// Gets or sets the serviceconnectorupdaterinstallerinterval of the MonitoringKeyfileSetting
        /// </summary>
        [DataMember]
        public int ServiceConnectorUpdaterInstallerInterval { get; set; }

        #endregion
    }
}
