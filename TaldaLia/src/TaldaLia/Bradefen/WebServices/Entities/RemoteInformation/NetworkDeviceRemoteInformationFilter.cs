/*
 * Carries lists of customer IDs, site IDs, device types, MAC addresses and IP addresses that match
 * members of NetworkDeviceRemoteInformationDTO. The empty constructor leaves all five lists null,
 * so a reader must handle null for each.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.RemoteInformation
{
    [DataContract]
    public class NetworkDeviceRemoteInformationFilter
    {
        public NetworkDeviceRemoteInformationFilter()
        { }

        [DataMember]
        public List<int> CustomerIDs { get; set; }

        [DataMember]
        public List<int> CustomerSiteIDs { get; set; }

        [DataMember]
        public List<string> DeviceTypes { get; set; }

        [DataMember]
        public List<string> MacAddresses { get; set; }

        [DataMember]
        public List<string> IPAddresses { get; set; }
    }
}
