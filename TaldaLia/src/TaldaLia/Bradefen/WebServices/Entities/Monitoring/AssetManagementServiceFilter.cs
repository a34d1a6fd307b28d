using Bradefen.Data.WebServices.Monitoring;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring
{

    /// <summary>
    /// Each list narrows the query. A list left null arrives as null and is separate from an empty
    /// list.
    /// </summary>
    [DataContract]
    public class AssetManagementServiceFilter
    {
        /// <summary>
        /// I3D of Device
        /// </summary>
        [DataMember]
        public List<int> DeviceI3Ds { get; set; }

        /// <summary>
        /// I3D of device services
        /// </summary>
        [DataMember]
        public IList<long> I3Ds { get; set; }

        /// <summary>
        /// Name of service
        /// </summary>
        [DataMember]
        public IList<string> ServiceName { get; set; }
        /// <summary>
        /// Customer I3D
        /// </summary>
        [DataMember]
        public IList<int> CustomerI3Ds { get; set; }
    }
}
