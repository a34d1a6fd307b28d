/*
 * Query options for selecting MSP collectors. Each of the six fields can be left null, and how
 * each criterion is applied is decided by the code that consumes the filter.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Statistics.MspCollectors
{
    [DataContract]
    public class MspCollectorFilter
    {
        [DataMember]
        public bool? IsServiceActive { get; set; }
        [DataMember]
        public bool? WithInactive { get; set; }
        [DataMember]
        public int? MspCollectorI3D { get; set; }
        [DataMember]
        public DateTime? ActiveDate { get; set; }
        [DataMember]
        public string Data { get; set; }
        [DataMember]
        public int? MspSupplierID { get; set; }
    }
}
