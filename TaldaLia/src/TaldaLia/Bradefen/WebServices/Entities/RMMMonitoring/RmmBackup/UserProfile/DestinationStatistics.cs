/*
 * Serialized statistics for a destination: client-reported size and content measurements, plus
 * identifier and start and end times of the last successful deep verify.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.RmmBackup.UserProfile
{
    [DataContract]
    public class DestinationStatistics
    {
        [DataMember]
        public SizeMeasurement ClientProvidedSize { get; set; }

        [DataMember]
        public ContentMeasurement ClientProvidedContent { get; set; }

        [DataMember]
        public string LastSuccessfulDeepVerify_GUID { get; set; }

        [DataMember]
        public int LastSuccessfulDeepVerify_StartTime { get; set; }

        [DataMember]
        public int LastSuccessfulDeepVerify_EndTime { get; set; }
    }
}
