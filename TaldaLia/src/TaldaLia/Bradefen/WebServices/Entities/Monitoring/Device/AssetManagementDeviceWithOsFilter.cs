/*
 * Data-contract filter selecting devices with operating systems by two independent lists of I3D
 * values; both start null because neither has an initializer.
 */
using System.Collections.Generic;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.Device
{
    [System.Runtime.Serialization.DataContractAttribute()]
    public class AssetManagementDeviceWithOsFilter
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public IList<int> I3Ds
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public IList<int> CustomerI3Ds
        {
            get;
            set;
        }
    }
}
