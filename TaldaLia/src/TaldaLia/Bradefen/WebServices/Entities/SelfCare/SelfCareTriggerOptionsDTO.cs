/*
 * Abstract base for trigger options; each derived type inherits the optional
 * CFlowStateAfterActions value.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.SelfCare
{
    [DataContract()]
    public abstract class SelfCareTriggerOptionsDTO
    {
        [DataMember()]
        public int? CFlowStateAfterActions { get; set; }
    }
}
