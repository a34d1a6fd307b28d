using System.Collections.Generic;

namespace Bradefen.Office.Client.Data.Actions
{
    /// <summary>
    /// Request for the getCometCustomerDataByHardwareId action at the bradefen.api.I3D.
    /// </summary>
    public class GetCometCustomerDataByHardwareIdActionRequest
    {
        /// <summary>
        /// List of HardwareIds (is used, because of multiple cycles of customers live cycle) corresponding to the customer, who shall be fetched.
        /// </summary>
        public List<string> HardwareIds { get; set; }
    }
}
