using System.Runtime.Serialization;
using Bradefen.Interfaces.SelfCare;

namespace TaldaLia.Bradefen.WebServices.Entities.SelfCare
{
    /// <summary>
    /// A script is meant to belong either to a ticket pattern or to a form, which is why both owner
    /// ids are nullable.
    /// </summary>
    [DataContract()]
    public class SelfCareFormScriptDTO : BaseDTO
    {
        /// <summary>
        /// Set this kind of Self Care Form, when the script belongs to a ticket pattern
        /// </summary>
        [DataMember()]
        public int? TicketPatternI3D { get; set; }

        /// <summary>
        /// Set this kind of Self Care Form, when the script belongs to a self care form
        /// </summary>
        [DataMember()]
        public int? SelfCareFormI3D { get; set; }

        [DataMember()]
        public SelfCareFormScriptKind ScriptKind { get; set; }

        [DataMember()]
        public string Script { get; set; }

        [DataMember()]
        public string Title { get; set; }

        [DataMember()]
        public SelfCareFormScriptExecuteAs ExecuteAs { get; set; }

        [DataMember()]
        public int? TicketI3D { get; set; }

        /// <summary>
        /// SortOrder decides the run order when several scripts share an owner.
        /// </summary>
        [DataMember()]
        public int SortOrder { get; set; }
    }
}
