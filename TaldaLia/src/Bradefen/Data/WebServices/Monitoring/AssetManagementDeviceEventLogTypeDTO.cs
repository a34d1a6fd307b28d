using TaldaLia.Bradefen.WebServices.Entities;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring
{
    /// <summary>
    /// A device.
    /// </summary>
    [DataContract]
    public class AssetManagementDeviceEventLogTypeDTO : BaseDTO
    {
        #region Properties

        /// <summary>
        /// DeviceI3D of the device
        /// </summary>
        [DataMember]
        public int DeviceI3D { get; set; }

        /// <summary>
        /// The type of the eventlog
        /// </summary>
        [DataMember]
        public string EventLogType { get; set; }

         /// <summary>
        /// The control flag for activating the alarm
        /// </summary>
        [DataMember]
        public bool IsActive { get; set; }

        #endregion
    }
}
