namespace Bradefen.Office.Client.Data.Actions
{
    /// <summary>
    /// Request for the saveCometCustomerData action at the bradefen.api.I3D.
    /// </summary>
    public class SaveCometCustomerDataActionRequest
    {
        /// <summary>
        /// Id of the account to be assigned with the comet customer data.
        /// </summary>
        public int AccountId { get; set; }

        /// <summary>
        /// URL to the Comet instance of the hoster. Will later be passed to the customer by notification e-mail.
        /// </summary>
        public string CometServerAddress { get; set; }

        /// <summary>
        /// User name of the account administrator.
        /// </summary>
        public string CometAdminAccount { get; set; }

        /// <summary>
        /// Password of the account administrator.
        /// </summary>
        public string CometAdminPassword { get; set; }

        /// <summary>
        /// Name of the Comet account to which the customer was assigned to.
        /// </summary>
        public string CometServerName { get; set; }

        /// <summary>
        /// Email address for authentication at Wasabi.
        /// </summary>
        public string WasabiMail { get; set; }

        /// <summary>
        /// Secret key for access to Wasabi.
        /// </summary>
        public string WasabiSecretKey { get; set; }

        /// <summary>
        /// Access key for access to Wasabi.
        /// </summary>
        public string WasabiAccessKey { get; set; }
    }
}
