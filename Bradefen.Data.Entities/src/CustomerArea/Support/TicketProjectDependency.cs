using System;
using Bradefen.Interfaces;
using Bradefen.Interfaces.ProjectTicket;

namespace Bradefen.Data.Entities.CustomerArea.Support
{
    /// <summary>
    ///     Represents a detaied dependency of a ticket project
    /// </summary>
    /// <remarks>Entity: TicketProjectDependency; 253;BradefenProduction.TicketProjectDependency</remarks>
    public class TicketProjectDependency : BaseEntity
    {
        /// <summary>
        ///     Gets the type
        /// </summary>
        public virtual TicketProjectDependencyType Type { get; set; }

        /// <summary>
        ///     Gets the i3d of the ticket project
        /// </summary>
        public virtual int TicketProjectI3D { get; set; }

        /// <summary>
        ///     Gets the predecessor object kind
        /// </summary>
        public virtual BradefenObjectKindNumeric PredecessorObjectKind { get; set; }

        /// <summary>
        ///     Gets the predecessor object i3d
        /// </summary>
        public virtual int PredecessorObjectI3D { get; set; }

        /// <summary>
        ///     Gets the successor object kind
        /// </summary>
        public virtual BradefenObjectKindNumeric SuccessorObjectKind { get; set; }

        /// <summary>
        ///     Gets the successor object i3d
        /// </summary>
        public virtual int SuccessorObjectI3D { get; set; }
    }
}
