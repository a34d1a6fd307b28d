/*
 * Links one check configuration to one device by their two int keys; only the check configuration
 * key is virtual.
 */
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Monitoring
{
    [DataContract]
    public class AssetManagementDeviceCheckDTO : BaseDTO
    {
        #region Properties

        [DataMember]
        public virtual int CheckConfigurationI3D { get; set; }

        [DataMember]
        public int DeviceI3D { get; set; }

        #endregion
    }
}
