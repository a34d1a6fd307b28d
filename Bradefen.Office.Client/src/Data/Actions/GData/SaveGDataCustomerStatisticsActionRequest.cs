using System;
using System.Collections.Generic;

namespace Bradefen.Office.Client.Data.Actions.GData
{
    /// <summary>
    /// Request for the saveGDataCustomerStatistics action at the GData component of i3d.
    /// </summary>
    public class SaveGDataCustomerStatisticsActionRequest
    {
        /// <summary>
        /// Get/Sets the Timestamp of this request.
        /// </summary>
        public DateTime Timestamp { get; set; }

        /// <summary>
        /// HardwareIds of the customer to which the response belongs.
        /// This is used, because of several stages of a customers lifecycle! ("Surrogate key").
        /// </summary>
        public List<string> HardwareIds { get; set; }
        /// <summary>
        /// Gets the Business Account statistics of the customer from the response.
        /// </summary>
        public List<SaveGDataBusinessAccountStatisticsActionRequest> BusinessAccountStatistics { get; set; }
    }
}
