/*
 * Describes one driver of a device, keyed by DeviceI3D, with its caption, version, state and start
 * settings kept as plain strings for a data-contract service.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
namespace Bradefen.Data.WebServices.Monitoring
{
    [DataContract]
    public class AssetManagementDriverDTO : TaldaLia.Bradefen.WebServices.Entities.BaseLongDTO
    {
        [DataMember]
        public int DeviceI3D { get; set; }
        [DataMember]
        public string Caption { get; set; }
        [DataMember]
        public string Description { get; set; }
        /// <summary>
        /// This is nullable, so a driver with no install date serializes null rather than
        /// DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime? InstallDate { get; set; }
        [DataMember]
        public string DriverState { get; set; }
        [DataMember]
        public string CreationClassName { get; set; }
        [DataMember]
        public string DriverVersion { get; set; }
        [DataMember]
        public string DisplayName { get; set; }
        [DataMember]
        public string StartMode { get; set; }
        [DataMember]
        public string StartName { get; set; }
        [DataMember]
        public string Status { get; set; }
    }
}
