/*
 * Timer trigger options with an optional duration in minutes; null leaves it unset rather than
 * zero.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.SelfCare
{
    [DataContract()]
    public class SelfCareTimerTriggerOptionsDTO : SelfCareTriggerOptionsDTO
    {
        [DataMember()]
        public int? DurationInMinutes { get; set; }
    }
}
