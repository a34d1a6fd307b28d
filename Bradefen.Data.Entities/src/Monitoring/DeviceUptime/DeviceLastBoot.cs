/*
 * Records the last startup time for a device key.
 */
using System;

namespace Bradefen.Data.Entities.Monitoring.DeviceUptime
{
    public class DeviceLastBoot : BaseEntity
    {
        public virtual int DeviceI3D { get; set; }
        public virtual DateTime LastStartup { get; set; }
    }
}
