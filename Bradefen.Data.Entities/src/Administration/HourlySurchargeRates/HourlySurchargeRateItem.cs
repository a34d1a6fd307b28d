using System;

namespace Bradefen.Data.Entities.Administration.HourlySurchargeRates
{
    /// <summary>
    /// Items are linked back to their rate through HeadI3D.
    /// </summary>
    public class HourlySurchargeRateItem : BaseEntity
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets the headi3d
        /// </summary>
        public virtual int HeadI3D { get; set; }

        /// <summary>
        /// Gets or sets the start time
        /// </summary>
        public virtual DateTime? StartTime { get; set; }

        /// <summary>
        /// Gets or sets the end time
        /// </summary>
        public virtual DateTime? EndTime { get; set; }

        /// <summary>
        /// Gets or sets the monday percentage
        /// </summary>
        public virtual decimal? MondayPercent { get; set; }

        /// <summary>
        /// Gets or sets the tuesday percentage
        /// </summary>
        public virtual decimal? TuesdayPercent { get; set; }

        /// <summary>
        /// Gets or sets the wednesday percentage
        /// </summary>
        public virtual decimal? WednesdayPercent { get; set; }

        /// <summary>
        /// Gets or sets the thursday percentage
        /// </summary>
        public virtual decimal? ThursdayPercent { get; set; }

        /// <summary>
        /// Gets or sets the friday percentage
        /// </summary>
        public virtual decimal? FridayPercent { get; set; }

        /// <summary>
        /// Gets or sets the saturday percentage
        /// </summary>
        public virtual decimal? SaturdayPercent { get; set; }

        /// <summary>
        /// Gets or sets the sunday percentage
        /// </summary>
        public virtual decimal? SundayPercent { get; set; }

        /// <summary>
        /// Gets or sets the holiday percentage
        /// </summary>
        public virtual decimal? HolidayPercent { get; set; }
        #endregion
    }
}
