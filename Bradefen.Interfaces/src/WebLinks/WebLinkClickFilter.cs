/*
 * Filter for web link clicks by link I3Ds and an optional date range with nullable FromDate and
 * ToDate ends.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.WebLinks
{
    [DataContract]
    public class WebLinkClickFilter
    {
        [DataMember]
        public List<int> WebLinkI3Ds { get; set; }
        [DataMember]
        public DateTime? FromDate { get; set; }
        [DataMember]
        public DateTime? ToDate { get; set; }
    }
}
