using System.Collections.Generic;

namespace Bradefen.Office.Client.Data.Actions.GData
{
    /// <summary>
    /// Request for the getGDataReferenceNumber action at the GData component of i3d.
    /// </summary>
    public class GetGDataReferenceNumberActionRequest
    {
        /// <summary>
        /// I3D customer number corresponding with the customer
        /// (Used, to get an established connection between the customer and G Data)
        /// </summary>
        public int CustomerI3D { get; set; }
        /// <summary>
        /// List of HardwareIds (is used, because of multiple cycles of customers life cycle) corresponding to the customer, whose G Data reference number shall be fetched.
        /// </summary>
        public List<string> HardwareIds { get; set; }
    }
}
