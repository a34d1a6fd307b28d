/*
 * Carries query criteria for network devices as a data contract: three id lists and a
 * LoadAllInformation flag, each sent under its property name.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;


namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.Network.Filter
{
    [DataContract()]
    public class AssetManagementNetworkDeviceFilter
    {
        [DataMember()]
        public List<int> I3Ds { get; set; }

        [DataMember()]
        public List<int> CustomerI3Ds { get; set; }

        /// <summary>
        /// Elements are int?, so this list can carry null entries alongside ids.
        /// </summary>
        [DataMember()]
        public List<int?> CustomerSiteI3Ds { get; set; }

        [DataMember()]
        public List<int?> CustomerAssignmentI3Ds { get; set; }

        [DataMember()]
        public bool LoadAllInformation { get; set; }
    }
}
