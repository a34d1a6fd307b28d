using System;

namespace Bradefen.Data.Entities.Administration.HourlySurchargeRates
{
    /// <summary>
    /// Records which rate applied to an employee on a given date.
    /// </summary>
    public class HourlySurchargeRateLog : BaseEntity
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets the related employee i3d
        /// </summary>
        public virtual int EmployeeI3D { get; set; }

        /// <summary>
        /// Gets or sets the date
        /// </summary>
        public virtual DateTime Date { get; set; }

        /// <summary>
        /// Gets or sets the related rate i3d
        /// </summary>
        public virtual int RateI3D { get; set; }

        /// <summary>
        /// Label stored with the entry, so the log can still be shown if the rate is renamed.
        /// </summary>
        public virtual string Caption { get; set; }
        #endregion
    }
}
