using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    /// <summary>
    /// Link row assigning one check configuration to one device.
    /// </summary>
    public class AssetManagementDeviceCheck : Bradefen.Data.Entities.BaseEntity
    {
        /// <summary>
        /// i3d <see cref="AssetManagementCrawlerConfiguration"/>
        /// </summary>
        [DataMember]
        public virtual int CheckConfigurationI3D { get; set; }

        /// <summary>
        /// i3d <see cref="AssetManagementDevice"/>
        /// </summary>
        [DataMember]
        public int DeviceI3D { get; set; }
    }
}
