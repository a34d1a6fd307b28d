using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.PasswordManager
{
    /// <summary>
    /// Contains information about the property values which are passsword manager guideline relevant
    /// </summary>
    [DataContract]
    public class PasswordManagerPropertyValueSealInformationDTO
    {
        /// <summary>
        /// Gets or sets the property value I3D.
        /// </summary>
        /// <value>
        /// The property value I3D.
        /// </value>
        [DataMember]
        public int PropertyValueI3D { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance's corresponding property value is a seal breaker.
        /// </summary>
        [DataMember]
        public bool SealBreaker { get; set; }
    }
}
