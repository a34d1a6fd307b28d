/*
 * Serializable timeline filter with non-nullable start and stop DateTime values, so an unset date
 * stays DateTime.MinValue, plus a list of I3D values.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace Bradefen.Interfaces.SupRemo.TimeLine
{
    [DataContract]
    public class SupremoTimelineExternFilter
    {
        [DataMember]
        public DateTime StartDate { get; set; }

        [DataMember]
        public DateTime StopDate { get; set; }

        [DataMember]
        public List<int> I3Ds { get; set; }

    }
}
