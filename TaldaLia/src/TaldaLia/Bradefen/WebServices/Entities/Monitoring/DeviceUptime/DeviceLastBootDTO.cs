/*
 * Records a device's last startup time, linked to the device by DeviceI3D; LastStartup is
 * non-nullable.
 */
using System;


using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.DeviceUptime
{
    [DataContract()]
    public class DeviceLastBootDTO : BaseDTO
    {
        [DataMember()]
        public Int32 DeviceI3D { get; set; }

        [DataMember()]
        public DateTime LastStartup { get; set; }
    }
}
