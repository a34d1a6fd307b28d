using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.PasswordManager
{
    /// <summary>
    /// Represents allowed passwordmanager customer categories.
    /// </summary>
    [DataContract]
    public class PasswordManagerCustomerCategoryDTO
    {
        /// <summary>
        /// Gets or sets the customer.
        /// </summary>
        /// <value>
        /// The customer.
        /// </value>
        [DataMember]
        public int CustomerI3D { get; set; }

        /// <summary>
        /// Gets or sets the category.
        /// </summary>
        /// <value>
        /// The category.
        /// </value>
        [DataMember]
        public int CategoryI3D { get; set; }
    }
}
