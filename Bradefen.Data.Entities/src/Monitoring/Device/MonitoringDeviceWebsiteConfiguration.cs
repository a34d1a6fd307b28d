/*
 * Per-device website monitoring switch with an optional customer key and a DoNotMonitor flag.
 */
namespace Bradefen.Data.Entities.Monitoring.Device
{
    public class MonitoringDeviceWebsiteConfiguration
    {
        public int? CustomerI3D { get; set; }
        public int DeviceI3D { get; set; }
        public bool DoNotMonitor { get; set; }
    }
}
