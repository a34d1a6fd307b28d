/*
 * One action in the self-care form flow, tied to a trigger and a ticket pattern by I3D values and
 * ordered by Position.
 */
using System.Runtime.Serialization;
using Bradefen.Interfaces.SelfCare;

namespace TaldaLia.Bradefen.WebServices.Entities.SelfCare
{
    [DataContract()]
    public class SelfCareFormActionDTO : BaseDTO
    {
        [DataMember()]
        public int TriggerI3D { get; set; }

        [DataMember()]
        public int TicketPatternI3D { get; set; }

        [DataMember()]
        public SelfCareFormActionType ActionType { get; set; }

        [DataMember()]
        public int Position { get; set; }

        /// <summary>
        /// Typed as the abstract base, so a set value is a derived options type such as the
        /// send-mail or forward-ticket options.
        /// </summary>
        [DataMember()]
        public SelfCareActionOptionsDTO Options { get; set; }

        [DataMember()]
        public string Caption { get; set; }

    }
}
