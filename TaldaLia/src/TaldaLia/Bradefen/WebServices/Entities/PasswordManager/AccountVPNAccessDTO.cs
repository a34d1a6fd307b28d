using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.PasswordManager
{
    /// <summary>
    /// Represents accounts' VPN accesses.
    /// </summary>
    [DataContract]
    public class AccountVPNAccessDTO : BaseDTO
    {
        /// <summary>
        /// Gets or sets the account.
        /// </summary>
        /// <value>
        /// The account.
        /// </value>
        [DataMember]
        public int AccountI3D { get; set; }

        /// <summary>
        /// Gets or sets the image.
        /// </summary>
        /// <value>
        /// The image.
        /// </value>
        [DataMember]
        public byte[] Image { get; set; }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>
        /// The name.
        /// </value>
        [DataMember]
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the path.
        /// </summary>
        /// <value>
        /// The path.
        /// </value>
        [DataMember]
        public string Path { get; set; }

        /// <summary>
        /// Gets or sets the command line parameters.
        /// </summary>
        /// <value>
        /// The command line parameters.
        /// </value>
        [DataMember]
        public string CommandLineParameters { get; set; }

        /// <summary>
        /// Gets or sets the connection duration.
        /// </summary>
        /// <value>
        /// The connection duration.
        /// </value>
        [DataMember]
        public int? ConnectionDuration { get; set; }
    }
}
