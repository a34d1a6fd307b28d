/*
 * Settings for web service access and for service connector, system crawler and updater jobs. Each
 * job is given as an enable flag paired with an int interval.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring.DocuBoardMonitoring;

[DataContract]
public partial class MonitoringKeyfileSettingDTO
{
    [DataMember]
    public string WebserviceUsername { get; set; }

    [DataMember]
    public string WebservicePassword { get; set; }

    [DataMember]
    public string WebserviceUrl { get; set; }

    [DataMember]
    public string WebsiteUrl { get; set; }

    /// <summary>
    /// Each enable flag is an independent bool, and turning one off does not clear its interval.
    /// </summary>
    [DataMember]
    public bool ServiceConnectorInventoryEnabled { get; set; }

    /// <summary>
    /// The interval ints carry no unit here, and an unset one reads 0.
    /// </summary>
    [DataMember]
    public int ServiceConnectorInventoryInterval { get; set; }

    [DataMember]
    public bool ServiceConnectorSystemCrawlerInstallerEnabled { get; set; }

    [DataMember]
    public int ServiceConnectorSystemCrawlerInstallerInterval { get; set; }

    [DataMember]
    public bool ServiceConnectorSystemCrawlerStatusEnabled { get; set; }

    [DataMember]
    public int ServiceConnectorSystemCrawlerStatusInterval { get; set; }

    [DataMember]
    public bool ServiceConnectorSystemCrawlerUninstallEnabled { get; set; }

    [DataMember]
    public int ServiceConnectorSystemCrawlerUninstallInterval { get; set; }

    /// <summary>
    /// SystemCrawlerServiceInterval has no matching enable flag, unlike the other intervals.
    /// </summary>
    [DataMember]
    public int SystemCrawlerServiceInterval { get; set; }

    [DataMember]
    public bool SystemCrawlerUpdateStatusEnabled { get; set; }

    [DataMember]
    public int SystemCrawlerUpdateStatusInterval { get; set; }

    [DataMember]
    public bool ServiceConnectorUpdaterVersionCheckEnabled { get; set; }

    [DataMember]
    public int ServiceConnectorUpdaterVersionCheckInterval { get; set; }

    [DataMember]
    public bool ServiceConnectorUpdaterInstallerEnabled { get; set; }

    [DataMember]
    public int ServiceConnectorUpdaterInstallerInterval { get; set; }
}
