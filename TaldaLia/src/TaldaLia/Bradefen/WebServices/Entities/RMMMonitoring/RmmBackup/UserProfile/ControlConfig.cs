/*
 * Serializable data contracts: a content measurement holding a list of components, each with a
 * byte count and user names, and a seven-flag weekday selection.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.RmmBackup.UserProfile
{
    [DataContract]
    public class ContentMeasurement
    {
        [DataMember]
        public int MeasureStarted { get; set; }

        [DataMember]
        public int MeasureCompleted { get; set; }

        [DataMember]
        public List<ContentMeasurementComponent> Components { get; set; }
    }

    [DataContract]
    public class ContentMeasurementComponent
    {
        [DataMember]
        public long Bytes { get; set; }

        [DataMember]
        public List<string> UsedBy { get; set; }
    }

    /// <summary>
    /// Seven independent flags, one per weekday. Nothing here requires any of them to be set.
    /// </summary>
    [DataContract]
    public class DaysOfWeekConfig
    {
        [DataMember]
        public bool Sunday { get; set; }

        [DataMember]
        public bool Monday { get; set; }

        [DataMember]
        public bool Tuesday { get; set; }

        [DataMember]
        public bool Wednesday { get; set; }

        [DataMember]
        public bool Thursday { get; set; }

        [DataMember]
        public bool Friday { get; set; }

        [DataMember]
        public bool Saturday { get; set; }
    }
}
