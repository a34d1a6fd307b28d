/*
 * Data-contract pair of latitude and longitude doubles, both serialized as data members.
 */
using System.Runtime.Serialization;

namespace Bradefen.Common
{
    [DataContract]
    public class GeoInfo
    {
        [DataMember]
        public double Latitude { get; set; }
        [DataMember]
        public double Longitude { get; set; }
    }
}
