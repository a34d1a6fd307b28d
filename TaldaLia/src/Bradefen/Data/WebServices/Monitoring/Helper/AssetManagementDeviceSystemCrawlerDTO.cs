using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring.Helper
{
    /// <summary>
    /// Class to configure DataContract
    /// </summary>
    [DataContract]
    public class AssetManagementDeviceSystemCrawlerDTO
    {
        /// <summary>
        /// get or set CustomerI3D
        /// </summary>
        [DataMember]
        public virtual int CustomerI3D { get; set; }

        /// <summary>
        /// get or set DeviceI3D
        /// </summary>
        [DataMember]
        public virtual int DeviceI3D { get; set; }

        /// <summary>
        /// get or set IsSystemCrawlerRestart
        /// </summary>
        [DataMember]
        public virtual bool IsSystemCrawlerRestart { get; set; }

        /// <summary>
        /// get or set SystemCrawlerRestartLog
        /// </summary>
        [DataMember]
        public virtual string SystemCrawlerRestartLog { get; set; }
    }
}
