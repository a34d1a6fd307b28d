/*
 * Query filter for network map views by a list of view I3Ds and one customer I3D, which is a plain
 * int defaulting to 0 rather than a list.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.NetworkMap
{
    [DataContract]
    public class NetworkMapViewFilter
    {
        [DataMember]
        public IList<int> NetworkMapViewI3Ds { get; set; } = null;

        [DataMember]
        public int CustomerI3D { get; set; } = 0;
    }
}
