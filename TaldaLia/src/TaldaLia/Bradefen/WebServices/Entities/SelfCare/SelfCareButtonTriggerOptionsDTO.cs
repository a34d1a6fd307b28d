/*
 * Options for a button trigger, adding a Style string to the inherited CFlowStateAfterActions
 * value.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.SelfCare
{
    [DataContract()]
    public class SelfCareButtonTriggerOptionsDTO : SelfCareTriggerOptionsDTO
    {
        [DataMember()]
        public string Style { get; set; }
    }
}
