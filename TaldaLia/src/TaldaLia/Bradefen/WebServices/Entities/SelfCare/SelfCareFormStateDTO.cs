/*
 * A state within a ticket pattern's self-care flow, with a caption, info text and two flags;
 * SelfCareFormTriggerDTO refers to a state through its StateI3D.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.SelfCare
{
    [DataContract()]
    public class SelfCareFormStateDTO : BaseDTO
    {
        [DataMember()]
        public int TicketPatternI3D { get; set; }

        [DataMember()]
        public string Caption { get; set; }

        [DataMember()]
        public string InfoText { get; set; }

        [DataMember()]
        public bool IsDefault { get; set; }

        [DataMember()]
        public bool ShowAlways { get; set; }
    }
}
