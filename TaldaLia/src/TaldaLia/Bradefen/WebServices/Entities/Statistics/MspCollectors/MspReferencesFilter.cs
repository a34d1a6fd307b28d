/*
 * Selects MSP references by collector or collector head. AllCollectors and EmptyOnly are plain
 * bools, so they default to false when a caller leaves them unset.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Statistics.MspCollectors
{
    [DataContract]
    public class MspReferencesFilter
    {
        [DataMember]
        public int? MspCollectorI3D { get; set; }
        [DataMember]
        public int? MspCollectorHeadI3D { get; set; }
        [DataMember]
        public bool AllCollectors { get; set; }
        [DataMember]
        public bool EmptyOnly { get; set; }
    }
}
