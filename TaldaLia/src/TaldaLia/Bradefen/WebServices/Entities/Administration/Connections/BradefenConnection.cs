using Bradefen.Interfaces.Administration.Connections;

namespace TaldaLia.Bradefen.WebServices.Entities.Administration.Connections
{
    /// <summary>
    /// Represents a connection configuration
    /// </summary>
    public class BradefenConnection
    {
        /// <summary>
        /// Gets or sets the caption of the connection
        /// </summary>
        public string Caption { get; set; }

        /// <summary>
        /// Gets or sets the connection type
        /// </summary>
        public BradefenConnectionType ConnectionType { get; set; }

        /// <summary>
        /// Gets or sets the server address
        /// </summary>
        public string Server { get; set; }

        /// <summary>
        /// Gets or sets the database
        /// </summary>
        public string Database { get; set; }

        /// <summary>
        /// Gets or sets the username if a special user is used for login to Server
        /// </summary>
        public string Username { get; set; }

        /// <summary>
        /// Gets or sets the password if a special user is used for login to Server
        /// </summary>
        public string Password { get; set; }

        /// <summary>
        /// Gets or sets the WebServiceAddress
        /// </summary>
        public string WebServiceAddress { get; set; }

        /// <summary>
        /// Gets or sets whether all server certificates should be trusted or only valid ones
        /// </summary>
        public bool TrustAllCertificates { get; set; }

        /// <summary>
        /// Gets or sets whether 2-factor authentication dialog should be shown or a text prompt should be given
        /// </summary>
        public bool ShowTwoFactorDialog { get; set; }

        /// <summary>
        /// Gets or sets the fingerprint of the server certificate that should be trusted
        /// </summary>
        public string TrustCertificateFingerprint { get; set; }

        /// <summary>
        /// Gets or sets wether this configuration is the default configuration.
        /// </summary>
        public bool IsDefault { get; set; }
    }
}
