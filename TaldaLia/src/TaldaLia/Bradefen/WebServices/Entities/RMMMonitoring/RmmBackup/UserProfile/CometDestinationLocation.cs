/*
 * Extends S3DestinationLocation with three serialized string members naming a Comet server, bucket
 * and bucket key.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.RmmBackup.UserProfile
{
    [DataContract]
    public class CometDestinationLocation : S3DestinationLocation
    {
        [DataMember]
        public string CometServer { get; set; }

        [DataMember]
        public string CometBucket { get; set; }

        [DataMember]
        public string CometBucketKey { get; set; }
    }
}
