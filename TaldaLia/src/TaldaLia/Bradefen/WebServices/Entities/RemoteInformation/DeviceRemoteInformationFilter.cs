/*
 * Carries lists of customer IDs, site IDs, device classes, GUIDs and IP addresses, one list for
 * each matching member of DeviceRemoteInformationDTO. The empty constructor leaves all five lists
 * null, so a reader must handle null for each.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.RemoteInformation
{
    [DataContract]
    public class DeviceRemoteInformationFilter
    {
        public DeviceRemoteInformationFilter()
        { }

        [DataMember]
        public List<int> CustomerIDs { get; set; }

        [DataMember]
        public List<int> CustomerSiteIDs { get; set; }

        [DataMember]
        public List<string> DeviceClasses { get; set; }

        [DataMember]
        public List<Guid> DeviceGUIDs { get; set; }

        [DataMember]
        public List<string> IPAddresses { get; set; }
    }
}
