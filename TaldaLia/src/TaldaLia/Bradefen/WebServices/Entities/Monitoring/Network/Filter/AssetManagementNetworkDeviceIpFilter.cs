/*
 * Carries network device IP query criteria as a data contract; each list stays null unless set,
 * since none has an initializer.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.Network.Filter
{
    [DataContract()]
    public class AssetManagementNetworkDeviceIpFilter
    {
        [DataMember()]
        public List<int> I3Ds { get; set; }

        [DataMember()]
        public List<int> NetworkDeviceI3Ds { get; set; }

        /// <summary>
        /// Addresses travel as plain strings, and this type enforces no format.
        /// </summary>
        [DataMember()]
        public List<string> IPAddresses { get; set; }
    }
}
