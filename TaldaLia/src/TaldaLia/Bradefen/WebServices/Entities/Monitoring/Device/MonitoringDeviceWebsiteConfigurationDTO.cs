/*
 * Unattributed per-device setting holding a DoNotMonitor flag and a customer I3D that, unlike the
 * int CustomerI3D on other DTOs, may be null.
 */
namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.Device
{
    public class MonitoringDeviceWebsiteConfigurationDTO
    {
        public int DeviceI3D
        {
            get;
            set;
        }

        public bool DoNotMonitor
        {
            get;
            set;
        }

        public System.Nullable<int> CustomerI3D
        {
            get;
            set;
        }
    }
}
