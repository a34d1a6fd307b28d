using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.PasswordManager
{
    /// <summary>
    /// Represents external applications
    /// </summary>
    [DataContract]
    public class ExternalApplicationDTO : BaseDTO
    {
        /// <summary>
        /// Gets or sets the category.
        /// </summary>
        /// <value>
        /// The category.
        /// </value>
        [DataMember]
        public int CategoryI3D { get; set; }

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
        /// Gets or sets a value indicating whether [VPN required].
        /// </summary>
        /// <value>
        /// <c>true</c> if [VPN required]; otherwise, <c>false</c>.
        /// </value>
        [DataMember]
        public bool VPNRequired { get; set; }
    }
}
