using System;
using System.Collections.Generic;

namespace Bradefen.Office.Client.Data.Actions.Twinverify
{
    /// <summary>
    /// Request for the saveTwinverifyCustomerStatistics action at the Twinverify component of i3d.
    /// </summary>
    public class SaveTwinverifyCustomerStatisticsActionRequest
    {
        /// <summary>
        /// Initializes a new instance of SaveTwinverifyCustomerStatisticsActionRequest.
        /// </summary>
        /// <param name="hardwareIds">HardwareIds of the customer.</param>
        /// <param name="timestamp">Timestamp of the statistics.</param>
        /// <param name="countActivatedUsers">Number of activated twinverify users of the customer.</param>
        public SaveTwinverifyCustomerStatisticsActionRequest(List<string> hardwareIds, DateTime timestamp, int countActivatedUsers)
        {
            // All three values are stored as passed; no check that the list is non-empty or the
            // count is not negative.
            HardwareIds = hardwareIds;
            // A plain DateTime carries no offset, so the caller decides whether this is local or
            // UTC time.
            Timestamp = timestamp;
            CountActivatedUsers = countActivatedUsers;
        }

        /// <summary>
        /// HardwareIds of the customer to which the response belongs.
        /// This is used, because of several stages of a customers lifecycle! ("Surrogate key")
        /// </summary>
        public List<string> HardwareIds { get; set; }

        /// <summary>
        /// Timestamp of the statistics.
        /// </summary>
        public DateTime Timestamp { get; set; }

        /// <summary>
        /// The total count of active Twinverify users of the Customer
        /// </summary>
        public virtual int CountActivatedUsers { get; set; }
    }
}
