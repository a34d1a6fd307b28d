/*
 * One serialized file exclusion pattern, flagged as regex or not, with an OS restriction code.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.RmmBackup.UserProfile
{
    [DataContract]
    public class ExtraFileExclusion
    {
        [DataMember]
        public string Exclude { get; set; }

        [DataMember]
        public bool Regex { get; set; }

        [DataMember]
        public int RestrictOS { get; set; }
    }
}
