using System.Collections.Generic;

namespace Bradefen.Office.Client.Data.Actions
{
    /// <summary>
    /// Request for the getCustomerIdentifier action at the License component of i3d.
    /// </summary>
    public class GetOwnCustomerI3DActionRequest
    {
        /// <summary>
        /// List of HardwareIds (is used, because of multiple cycles of customers live cycle) corresponding to the customer
        /// whose I3D identifier shall be fetched.
        /// </summary>
        public List<string> HardwareIds { get; set; }
    }
}
