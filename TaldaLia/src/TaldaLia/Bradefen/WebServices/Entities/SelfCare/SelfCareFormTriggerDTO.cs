/*
 * A trigger belonging to a state and a ticket pattern, ordered by Position, with a TriggerType and
 * its own options.
 */
using System.Runtime.Serialization;
using Bradefen.Interfaces.SelfCare;

namespace TaldaLia.Bradefen.WebServices.Entities.SelfCare
{
    [DataContract()]
    public class SelfCareFormTriggerDTO : BaseDTO
    {
        [DataMember()]
        public int StateI3D { get; set; }

        [DataMember()]
        public int TicketPatternI3D { get; set; }

        [DataMember()]
        public int Position { get; set; }

        /// <summary>
        /// Typed as the abstract trigger options base, so a set value is a derived type such as the
        /// button or timer options.
        /// </summary>
        [DataMember()]
        public SelfCareTriggerOptionsDTO Options { get; set; }

        [DataMember()]
        public string Caption { get; set; }

        [DataMember()]
        public SelfCareFormTriggerType TriggerType { get; set; }
    }
}
