/*
 * Timeline request whose dates are carried as strings; the lowercase member names are also the
 * serialized names, and the non-nullable size and offset default to zero.
 */
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.SupRemo.TimeLine
{
    [DataContract]
    public class SupremoTimeLineFilter
    {
        [DataMember]
        public string startdate { get; set; }

        [DataMember]
        public string stopdate { get; set; }

        [DataMember]
        public int size { get; set; }

        [DataMember]
        public int offset { get; set; }
    }
}
