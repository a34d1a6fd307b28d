/*
 * Progress counters for a backup job. Times and counts are ints, while BytesDone is a long so byte
 * totals beyond the int range fit.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.RmmBackup.UserProfile
{
    [DataContract]
    public class BackupJobProgress
    {
        [DataMember]
        public int Counter { get; set; }

        [DataMember]
        public int SentTime { get; set; }

        [DataMember]
        public int RecievedTime { get; set; }

        [DataMember]
        public long BytesDone { get; set; }

        [DataMember]
        public int ItemsDone { get; set; }
    }
}
