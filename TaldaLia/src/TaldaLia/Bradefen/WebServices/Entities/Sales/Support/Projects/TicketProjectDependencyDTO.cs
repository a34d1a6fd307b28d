/*
 * Serializable dependency between two objects of one ticket project, with each side given as
 * object kind plus I3D and again as a string ID, and a dependency type.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Support.Projects
{
    [DataContract]
    public class TicketProjectDependencyDTO : BaseDTO
    {
        /// <summary>
        /// global:: is needed here because, inside TaldaLia.Bradefen, a bare Bradefen would bind to
        /// the enclosing TaldaLia.Bradefen namespace instead of the root one.
        /// </summary>
        [DataMember] public global::Bradefen.Interfaces.ProjectTicket.TicketProjectDependencyType Type { get; set; }

        [DataMember] public int TicketProjectI3D { get; set; }

        [DataMember] public global::Bradefen.Interfaces.BradefenObjectKindNumeric PredecessorObjectKind { get; set; }
        [DataMember] public int PredecessorObjectI3D { get; set; }

        [DataMember] public global::Bradefen.Interfaces.BradefenObjectKindNumeric SuccessorObjectKind { get; set; }
        [DataMember] public int SuccessorObjectI3D { get; set; }

        [DataMember] public string PredecessorId { get; set; }

        [DataMember] public string SuccessorId { get; set; }
    }
}
