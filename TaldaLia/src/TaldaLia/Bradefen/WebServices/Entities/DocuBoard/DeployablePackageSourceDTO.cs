/*
 * Carries one package source over the service contract: a location path, its credentials, its
 * kind, a read-only switch and a priority.
 */
using System.Runtime.Serialization;
using Bradefen.Data.Entities.DocuBoard;

namespace TaldaLia.Bradefen.WebServices.Entities.DocuBoard
{
    /// <summary>
    /// A package location with its credentials; contract of the entity DeployablePackageSource.
    /// </summary>
    [DataContract]
    public class DeployablePackageSourceDTO : BaseDTO
    {
        [DataMember]
        public string Path { get; set; }

        [DataMember]
        public string Username { get; set; }

        [DataMember]
        public string Password { get; set; }

        [DataMember]
        public DeployablePackageSourceKind Kind { get; set; }

        /// <summary>
        /// Plain bool, so a sender that omits it arrives as false.
        /// </summary>
        [DataMember]
        public bool ReadOnly { get; set; }

        /// <summary>
        /// Plain int, so an omitted priority arrives as 0.
        /// </summary>
        [DataMember]
        public int Priority { get; set; }
    }
}
