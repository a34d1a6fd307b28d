/*
 * Request to create an installation token for a customer. ValidUntil may stay null, and
 * DeactivateAfterUse defaults to false.
 */
using System.Runtime.Serialization;

namespace CylaTia.Shared.DTO.Administration.InstallationToken
{
    [DataContract]
    public class CreateInstallationTokenRequestDTO
    {
        [DataMember]
        public long CustomerId { get; set; }
        /// <summary>
        /// Nullable, so a request may leave the end date out.
        /// </summary>
        [DataMember]
        public DateTime? ValidUntil { get; set; }
        [DataMember]
        public bool DeactivateAfterUse { get; set; }
    }
}
