using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    /// <summary>
    /// Class to maintain the System Crawler Installer Log
    /// </summary>
    public class AssetManagementSystemCrawlerInstallLog : BaseEntity
    {
        /// <summary>
        /// Get/Set ExceptionMessage
        /// </summary>
        [DataMember]
        public string ExceptionMessage { get; set; }
    }
}
