using System.Collections.Generic;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.Device
{
    [System.Runtime.Serialization.DataContractAttribute()]
    public class MonitoringDeviceWebsiteConfigurationFilter
    {
        public List<int> CustomerI3Ds
        {
            get;
            set;
        }

        public List<int> DeviceI3Ds
        {
            get;
            set;
        }
    }
}
