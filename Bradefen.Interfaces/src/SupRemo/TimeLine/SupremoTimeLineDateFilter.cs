using System;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.SupRemo.TimeLine
{
    /// <summary>
    /// Timeline range given as DateTime; Size and Offset page the results.
    /// </summary>
    [DataContract]
    public class SupremoTimeLineDateFilter
    {
        [DataMember]
        public DateTime StartDate { get; set; }

        [DataMember]
        public DateTime StopDate { get; set; }

        // Page-size for load more
        [DataMember]
        public int Size { get; set; }

        // The page number for load more
        [DataMember]
        public int Offset { get; set; }
    }
}
