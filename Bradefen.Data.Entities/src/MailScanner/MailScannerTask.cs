using System;

namespace Bradefen.Data.Entities.MailScanner
{
    public class MailScannerTask : BaseEntity
    {
        /// <summary>
        /// Gets or sets the workflow i3 d.
        /// </summary>
        /// <value>The workflow i3 d.</value>
        public int WorkflowI3D { get; set; }

        /// <summary>
        /// Gets or sets the profile i3 d.
        /// </summary>
        /// <value>The profile i3 d.</value>
        public int ProfileI3D { get; set; }

        /// <summary>
        /// Gets or sets the weekdays when workflow should be started.
        /// </summary>
        /// <value>The weekdays.</value>
        public int Weekdays { get; set; }

        /// <summary>
        /// Gets or sets the interval in which the workflow should be called. Given in Minutes.
        /// </summary>
        /// <value>The interval in minutes.</value>
        public int IntervalMinutes { get; set; }

        /// <summary>
        /// Gets or sets the starting timestamp.
        /// </summary>
        /// <value>The start time.</value>
        public DateTime? IntervalStartTime { get; set; }

        /// <summary>
        /// Gets or sets the stopping timestamp.
        /// </summary>
        /// <value>The stop time.</value>
        public DateTime? IntervalStopTime { get; set; }

        /// <summary>
        /// Gets or sets the period during which the task is active and should be executed.
        /// </summary>
        /// <value>The active from date.</value>
        public DateTime? ActiveFromDate { get; set; }

        /// <summary>
        ///  Gets or sets the period during which the task is active and should be executed.
        /// </summary>
        /// <value>The active until date.</value>
        public DateTime? ActiveUntilDate { get; set; }

        /// <summary>
        /// Gets or sets the last run.
        /// </summary>
        /// <value>The last run.</value>
        public DateTime? LastRun { get; set; }
    }
}
