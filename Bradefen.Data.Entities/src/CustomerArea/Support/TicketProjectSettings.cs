using System;

namespace Bradefen.Data.Entities.CustomerArea.Support
{
    /// <summary>
    ///     Project Settings (working times per day, especially day of the week).
    /// </summary>
    /// <remarks>Entity: TicketProjectSettings; 253;BradefenProduction.TicketProjectSettings</remarks>
    public class TicketProjectSettings : BaseEntity
    {
        /// <summary>
        ///     Gets or sets the employee I3D
        /// </summary>
        public virtual Nullable<int> EmployeeI3D { get; set; }
        
        /// <summary>
        ///     Gets or sets the the i3d of the ticket-project
        /// </summary>
        public virtual Nullable<int> TicketProjectI3D { get; set; }

        /// <summary>
        ///     Gets or sets whether the “Monday” is active
        /// </summary>
        public virtual bool MondayActive { get; set; }

        /// <summary>
        ///     Gets or sets the Start-Monday-Time
        /// </summary>
        public virtual int MondayStart { get; set; }

        /// <summary>
        ///     Gets or sets the End-Monday-Time
        /// </summary>
        public virtual int MondayEnd { get; set; }

        /// <summary>
        ///     Gets or sets whether the “Tuesday” is active
        /// </summary>
        public virtual bool TuesdayActive { get; set; }

        /// <summary>
        ///     Gets or sets the Start-Tuesday-Time
        /// </summary>
        public virtual int TuesdayStart { get; set; }

        /// <summary>
        ///     Gets or sets the End-Tuesday-Time
        /// </summary>
        public virtual int TuesdayEnd { get; set; }

        /// <summary>
        ///     Gets or sets whether “Wednesday” is active
        /// </summary>
        public virtual bool WednesdayActive { get; set; }

        /// <summary>
        ///     Gets or sets the Start-Wednesday-Time
        /// </summary>
        public virtual int WednesdayStart { get; set; }

        /// <summary>
        ///     Gets or sets the End-Wednesday-Time
        /// </summary>
        public virtual int WednesdayEnd { get; set; }

        /// <summary>
        ///     Gets or sets whether “Thursday” is active
        /// </summary>
        public virtual bool ThursdayActive { get; set; }

        /// <summary>
        ///     Gets or sets the Start-Thursday-Time
        /// </summary>
        public virtual int ThursdayStart { get; set; }

        /// <summary>
        ///     Gets or sets the End-Thursday-Time
        /// </summary>
        public virtual int ThursdayEnd { get; set; }

        /// <summary>
        ///     Gets or sets whether the “Friday” is active
        /// </summary>
        public virtual bool FridayActive { get; set; }

        /// <summary>
        ///     Gets or sets the Start-Friday-Time
        /// </summary>
        public virtual int FridayStart { get; set; }

        /// <summary>
        ///     Gets or sets the End-Friday-Time
        /// </summary>
        public virtual int FridayEnd { get; set; }

        /// <summary>
        ///     Gets or sets whether the “Saturday” is active
        /// </summary>
        public virtual bool SaturdayActive { get; set; }

        /// <summary>
        ///     Gets or sets the Start-Saturday-Time
        /// </summary>
        public virtual int SaturdayStart { get; set; }

        /// <summary>
        ///     Gets or sets the End-Saturday-Time
        /// </summary>
        public virtual int SaturdayEnd { get; set; }

        /// <summary>
        ///     Gets or sets whether “Sunday” is active
        /// </summary>
        public virtual bool SundayActive { get; set; }

        /// <summary>
        ///     Gets or sets the Start-Sunday-Time
        /// </summary>
        public virtual int SundayStart { get; set; }

        /// <summary>
        ///     Gets or sets the End-Sunday-Time
        /// </summary>
        public virtual int SundayEnd { get; set; }
    }
}
