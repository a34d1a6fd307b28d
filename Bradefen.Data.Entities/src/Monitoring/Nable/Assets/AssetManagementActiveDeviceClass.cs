/*
 * Wraps one virtual DeviceClass string, null until set.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    public class AssetManagementActiveDeviceClass
    {
        [DataMember]
        public virtual string DeviceClass { get; set; }
    }
}
