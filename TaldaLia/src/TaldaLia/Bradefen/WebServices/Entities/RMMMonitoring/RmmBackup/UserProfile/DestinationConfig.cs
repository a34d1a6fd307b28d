/*
 * Full serializable destination record. It adds description, times, hook command lists, encryption
 * key data, storage limit, statistics and default retention to the inherited location members.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.RmmBackup.UserProfile
{
    [DataContract]
    public class DestinationConfig : DestinationLocation
    {
        [DataMember]
        public string Description { get; set; }

        /// <summary>
        /// Times here are plain ints, unlike the long Unix times used by the scheduler.
        /// </summary>
        [DataMember]
        public int CreateTime { get; set; }

        [DataMember]
        public int ModifyTime { get; set; }

        /// <summary>
        /// These command lists have no initializer, so they are null until set or deserialized.
        /// </summary>
        [DataMember]
        public List<string> PreExec { get; set; }

        [DataMember]
        public List<string> ThawExec { get; set; }

        [DataMember]
        public List<string> PostExec { get; set; }

        [DataMember]
        public int EncryptionKeyEncryptionMethod { get; set; }

        [DataMember]
        public string EncryptedEncryptionKey { get; set; }

        [DataMember]
        public int RepoInitTimestamp { get; set; }

        /// <summary>
        /// StorageLimitBytes is kept as a separate value, so a limit can be stored without this
        /// flag being on.
        /// </summary>
        [DataMember]
        public bool StorageLimitEnabled { get; set; }

        /// <summary>
        /// A long, as storage limits commonly exceed int.MaxValue bytes.
        /// </summary>
        [DataMember]
        public long StorageLimitBytes { get; set; }

        [DataMember]
        public DestinationStatistics Statistics { get; set; }

        [DataMember]
        public RetentionPolicy DefaultRetention { get; set; }

        [DataMember]
        public bool RebrandStorage { get; set; }
    }
}
