/*
 * Describes one USB device on a monitored device as a serializable data contract implementing
 * IAssetManagementUSBDevice, so it can be passed wherever that interface is expected.
 */
using Bradefen.Interfaces.Monitoring.AssetManagement;
using TaldaLia.Bradefen.WebServices.Entities;
using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring
{
    [DataContract]
    public class AssetManagementUSBDeviceDTO : BaseDTO, IAssetManagementUSBDevice
    {
        [DataMember]
        public string Caption { get; set; }

        [DataMember]
        public string Status { get; set; }

        [DataMember]
        public string Manufacturer { get; set; }

        [DataMember]
        public int DeviceI3D { get; set; }

        /// <summary>
        /// Only Name, StatusInfo, SystemName and TimeOfLastReset are virtual; the other members
        /// cannot be overridden by a derived type.
        /// </summary>
        [DataMember]
        public virtual string Name { get; set; }

        [DataMember]
        public virtual int? StatusInfo { get; set; }

        [DataMember]
        public virtual string SystemName { get; set; }

        [DataMember]
        public virtual DateTime? TimeOfLastReset { get; set; }
        [DataMember]
        public int EmergencyPlanCount { get; set; }
    }
}
