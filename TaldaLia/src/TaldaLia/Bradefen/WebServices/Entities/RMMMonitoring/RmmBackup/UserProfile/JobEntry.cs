/*
 * One serialized job log entry: an int time, a severity string and a message.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.RmmBackup.UserProfile 
{
    [DataContract]
    public class JobEntry 
    {
        [DataMember]
        public int Time { get; set; }

        [DataMember]
        public string Severity { get; set; }

        [DataMember]
        public string Message { get; set; }
    }
}
