using System.Collections.Generic;

namespace Bradefen.Office.Client.Data.Actions.Bitdefender
{
    /// <summary>
    /// Common fields for partner requests; the customer is found by its hardware ids.
    /// </summary>
    public class BitdefenderBaseActionRequest
    {
        /// <summary>
        /// List of HardwareIds (is used, because of multiple cycles of customers life cycle) corresponding to the customer, who shall be fetched.
        /// </summary>
        public List<string> HardwareIds { get; set; }

        public int Id { get; set; }

        public string CompanyId { get; set; }
    }
}
