using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.PasswordManager.Guideline
{
    /// <summary>
    /// Represents the relationship between a password manager guideline and a customer.
    /// </summary>
    [DataContract]
    public class PasswordManagerGuidelineCustomerDTO : BaseDTO
    {
        /// <summary>
        /// Gets or sets the customer.
        /// </summary>
        /// <value>
        /// The customer.
        /// </value>
        [DataMember]
        public int CustomerI3D { get; set; }
    }
}
