/*
 * Carries monitoring settings over the web service as a data contract: two integer contact
 * thresholds, an alternative web service string and a mode for keeping check results.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System.Runtime.Serialization;
using Bradefen.Interfaces.RMMMonitoring;

namespace TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring
{
    [DataContract]
    public class MonSettingDTO : BaseDTO
    {
        [DataMember]
        public int LastContactWarning { get; set; }

        [DataMember]
        public int LastContactError { get; set; }

        [DataMember]
        public string AlternativeWebservice { get; set; }

        [DataMember]
        public MonCheckResultKeepMode CheckResultKeepMode { get; set; }
    }
}
