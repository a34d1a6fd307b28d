using System;
using Bradefen.Data.Entities.CustomerArea.Support;

namespace Bradefen.Data.Entities.CustomerArea.Support
{
    /// <summary>
    /// Contains user-specific data about a ticket
    /// </summary>
    /// <remarks>Entity: UserHelpdeskData; 253;BradefenProduction.UserHelpdeskData</remarks>
    public class UserHelpdeskData : BaseEntity
    {
        /// <summary>
        /// Gets or sets the i3d of the ticket
        /// </summary>
        public virtual int HelpdeskI3D { get; set; }

        /// <summary>
        /// Gets or sets the i3d of the employee
        /// </summary>
        public virtual Nullable<int> EmployeeI3D { get; set; }

        /// <summary>
        /// Gets or sets the i3d of the customer
        /// </summary>
        public virtual Nullable<int> WebAccountI3D { get; set; }

        /// <summary>
        /// Gets or sets the last seen comment date
        /// </summary>
        public virtual Nullable<DateTime> LastSeenComment { get; set; }

        /// <summary>
        /// Gets or sets the last set email date
        /// </summary>
        public virtual Nullable<DateTime> LastSeenEmail { get; set; }

        /// <summary>
        /// Gets or sets whether the ticket is marked
        /// </summary>
        public virtual bool Marked { get; set; }

        /// <summary>
        /// Gets or sets the resubmission date.
        /// </summary>
        public virtual Nullable<DateTime> ResubmissionDate { get; set; }

        /// <summary>
        /// Gets or sets the resubmission text
        /// </summary>
        public virtual string ResubmissionText { get; set; } 
    }
}
