using System.Collections.Generic;

namespace Bradefen.Office.Client.Data.Actions
{
    /// <summary>
    /// Request for the register action at the registerApi component of i3d.
    /// </summary>
    public class CreateCometAccountActionRequest
    {
        /// <summary>
        /// List of all HardwareIds from the customer devices
        /// </summary>
        public List<string> HardwareIds { get; set; }

        /// <summary>
        /// Service provider account ID
        /// </summary>
        public int OfficeAccountId { get; set; }

        /// <summary>
        /// Email address of Comet Account administrator
        /// </summary>
        public string AdminMailAddress { get; set; }

        /// <summary>
        /// Password for Comet Account administrator
        /// </summary>
        public string AdminPassword { get; set; }

        /// <summary>
        /// Name of the Comet Account
        /// </summary>
        public string RequestedDomain { get; set; }

        /// <summary>
        /// The frist name of the account administrator
        /// </summary>
        public string FirstName { get; set; }

        /// <summary>
        /// The last name of the account administrator
        /// </summary>
        public string LastName { get; set; }

        /// <summary>
        /// The name of the customer
        /// </summary>
        public string CompanyName { get; set; }

        /// <summary>
        /// Count of available employees
        /// </summary>
        public int CompanySize { get; set; }

        /// <summary>
        /// Phone number of the customer
        /// </summary>
        public string PhoneNumber { get; set; }

        /// <summary>
        /// The customer's country
        /// </summary>
        public int Country { get; set; }
    }
}
