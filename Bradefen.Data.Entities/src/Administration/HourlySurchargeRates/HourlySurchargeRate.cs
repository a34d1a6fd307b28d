using System.Collections.Generic;

namespace Bradefen.Data.Entities.Administration.HourlySurchargeRates
{
    /// <summary>
    /// Named surcharge table; its items hold the time windows and the percent for each weekday.
    /// </summary>
    public class HourlySurchargeRate : BaseEntity
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets the name
        /// </summary>
        public virtual string Name { get; set; }

        /// <summary>
        /// Gets or sets the status
        /// </summary>
        public virtual TaldaLia.Bradefen.WebServices.Entities.Administration.HourlySurchargeRates.HourlySurchargeRateStatus Status { get; set; }

        /// <summary>
        /// Gets or sets the items of the hourly surcharge rate
        /// </summary>
        public virtual IList<HourlySurchargeRateItem> Items { get; set; }
        #endregion
    }
}
