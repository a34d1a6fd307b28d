namespace Bradefen.Interfaces.Monitoring.RemoteManagers
{
    /// <summary>
    /// this entry keeps information of Credential
    /// </summary>
    public interface IRemoteCredential : IBaseEntity
    {
        /// <summary>
        /// Reference to the remote type
        /// </summary>
        int? RemoteTypeI3D { get; set; }

        /// <summary>
        /// Reference to the remote connection to which the credential is linked
        /// </summary>
        int? RemoteConnectionI3D { get; set; }

        /// <summary>
        /// Name of the credential
        /// </summary>
        string Name { get; set; }

        /// <summary>
        /// Username of the credential used to connect with the endpoint
        /// </summary>
        string Username { get; set; }

        /// <summary>
        /// Encrypted Password of the credential
        /// </summary>
        string Password { get; set; }

        /// <summary>
        /// Whether the password should be stored
        /// </summary>
        bool? IsPasswordStore { get; set; }

        /// <summary>
        /// Domain name in which the account resides
        /// </summary>
        string DomainName { get; set; }

        /// <summary>
        /// Whether the Login will be triggered automatically
        /// </summary>
        bool? IsPressEnter { get; set; }

        /// <summary>
        /// Authentication mode
        /// </summary>
        string AuthenticationMode { get; set; }

        /// <summary>
        /// Html ID of the username element on the login page
        /// </summary>
        string UsernameHtmlID { get; set; }

        /// <summary>
        /// Html ID of the password element on the login page
        /// </summary>
        string PasswordHtmlID { get; set; }
    }
}
