/*
 * Holds two serializable lists of integer identifiers, one for customers and one for devices, used
 * as a filter.
 */
using System.Collections.Generic;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.Device
{
    [System.Runtime.Serialization.DataContractAttribute()]
    public class MonitoringDeviceWebsiteConfigurationFilter
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public List<int> CustomerI3Ds
        {
            get;
            set;
        }

        /// <summary>
        /// Neither list is initialized, so each stays null until assigned.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public List<int> DeviceI3Ds
        {
            get;
            set;
        }
    }
}
