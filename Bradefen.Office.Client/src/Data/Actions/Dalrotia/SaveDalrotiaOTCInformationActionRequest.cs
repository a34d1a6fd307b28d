using System.Collections.Generic;

namespace Bradefen.Office.Client.Data.Actions.Dalrotia
{
    /// <summary>
    /// Request for the API to save dalrotia information
    /// </summary>
    public class SaveDalrotiaOTCInformationActionRequest
    {
        /// <summary>
        /// Gets or sets the email.
        /// </summary>
        public string EMail { get; set; }

        /// <summary>
        /// Gets or sets the OTC number which is a shared key.
        /// </summary>
        public string OTC { get; set; }

        /// <summary>
        /// Gets or sets the count of users.
        /// </summary>
        public int DalrotiaUsers { get; set; }

        /// <summary>
        /// Gets or sets the exact times between activation date and end of order date.
        /// </summary>
        public int DalrotiaRuntime { get; set; }

        /// <summary>
        /// Gets or sets the Dalrotia product identifier.
        /// </summary>
        public int DalrotiaProductID { get; set; }

        /// <summary>
        /// Gets or sets the Dalrotia exact product name.
        /// </summary>
        public string DalrotiaProductName { get; set; }

        /// <summary>
        /// HardwareIds of the customer to which the response belongs.
        /// This is used, because of several stages of a customers lifecycle! ("Surrogate key")
        /// </summary>
        public List<string> HardwareIds { get; set; }
    }
}
