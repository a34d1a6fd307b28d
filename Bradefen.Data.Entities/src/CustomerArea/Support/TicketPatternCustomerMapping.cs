using System;
using Bradefen.Interfaces.SelfCare;

namespace Bradefen.Data.Entities.CustomerArea.Support
{
    /// <summary>
    /// Ticket pattern customer mapping entity.
    /// </summary>
    /// <remarks>SQL Entity: TicketPatternCustomerMapping</remarks>
    public class TicketPatternCustomerMapping : BaseEntity
    {
        /// <summary>
        /// Gets or sets RuleType.
        /// </summary>
        public virtual MappingRuleType RuleType { get; set; }

        /// <summary>
        /// Gets or sets TicketPatternI3D.
        /// </summary>
        public virtual int TicketPatternI3D { get; set; }

        /// <summary>
        /// Gets or sets CustomerI3D.
        /// </summary>
        public virtual int CustomerI3D { get; set; }

        /// <summary>
        /// Gets or sets AddressI3D.
        /// </summary>
        public virtual Nullable<int> AddressI3D { get; set; }

        /// <summary>
        /// Gets or sets AddressContactI3D.
        /// </summary>
        public virtual Nullable<int> AddressContactI3D { get; set; }

        /// <summary>
        /// Gets or sets AccountCustomFilterI3D.
        /// </summary>
        public virtual Nullable<int> AccountCustomFilterI3D { get; set; }

        /// <summary>
        /// Gets or sets DisplayText.
        /// </summary>
        public virtual string DisplayText { get; set; }
    }
}
