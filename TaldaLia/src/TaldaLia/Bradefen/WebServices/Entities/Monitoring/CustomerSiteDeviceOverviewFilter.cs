/*
 * Gathers the criteria for a customer site device overview: device keys and names, a site, a
 * customer and a list of check results.
 */
using Bradefen.Interfaces.RMMMonitoring;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring
{
    /// <summary>
    /// CustomerSiteI3D and CustomerI3D are plain ints, so unset values arrive as 0, while each list
    /// member can be null or empty.
    /// </summary>
    [DataContract]
    public class CustomerSiteDeviceOverviewFilter
    {
        /// <summary>
        /// I3D of Device
        /// </summary>
        [DataMember]
        public List<int> DeviceI3Ds { get; set; }

        /// <summary>
        /// Customer site I3D
        /// </summary>
        [DataMember]
        public int CustomerSiteI3D { get; set; }

        /// <summary>
        /// Customer I3D
        /// </summary>
        [DataMember]
        public int CustomerI3D { get; set; }

        [DataMember]
        public List<string> DeviceNames { get; set; }

        [DataMember]
        public List<MonCheckResult> CheckResults { get; set; }
    }
}
