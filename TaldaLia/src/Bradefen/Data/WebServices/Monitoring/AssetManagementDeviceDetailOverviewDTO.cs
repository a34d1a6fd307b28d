using TaldaLia.Bradefen.WebServices.Entities;
using System;
using System.Xml.Serialization;

using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring
{
    /// <summary>
    /// A device overview.
    /// </summary>
    [DataContract]
    public class AssetManagementDeviceDetailOverviewDTO : BaseDTO
    {
        #region Properties

        /// <summary>
        /// I3D of the device's customer
        /// </summary>
        [DataMember]
        public virtual int? CustomerI3D { get; set; }

        /// <summary>
        /// Accronyme of the device.
        /// </summary>
        [DataMember]
        public virtual string ShortName { get; set; }

        /// <summary>
        /// DeviceID of the device.
        /// </summary>
        [DataMember]
        public virtual int DeviceID { get; set; }

        /// <summary>
        /// Guid of the device.
        /// </summary>
        [DataMember]
        public Guid? DeviceGuid { get; set; }

        /// <summary>
        /// Model of the device discoverd by systemcrawler.
        /// </summary>
        [DataMember]
        public virtual string Model { get; set; }

        /// <summary>
        /// Device-class
        /// </summary>
        [DataMember]
        public virtual string DeviceClass { get; set; }

        /// <summary>
        /// Serial number discovered by systemcrawler.
        /// </summary>
        [DataMember]
        public virtual string SerialNumber { get; set; }

         /// <summary>
        /// Changed serial number discovered by systemcrawler.
        /// </summary>
        [DataMember]
        public virtual string NewSerialNumber { get; set; }

        #endregion
    }
}
