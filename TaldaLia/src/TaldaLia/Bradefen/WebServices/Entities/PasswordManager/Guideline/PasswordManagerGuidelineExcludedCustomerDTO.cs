using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.PasswordManager.Guideline
{
    /// <summary>
    /// Represents the relationship between password manager memorandum and excluded customer.
    /// </summary>
    [DataContract]
    public class PasswordManagerGuidelineExcludedCustomerDTO : BaseDTO
    {
        /// <summary>
        /// Gets or sets the created by.
        /// </summary>
        /// <value>
        /// The created by.
        /// </value>
        [DataMember]
        public int CreatedByI3D { get; set; }

        /// <summary>
        /// Gets or sets the created date.
        /// </summary>
        /// <value>
        /// The created date.
        /// </value>
        [DataMember]
        public DateTime CreatedDate { get; set; }

        /// <summary>
        /// Gets or sets the guideline.
        /// </summary>
        /// <value>
        /// The guideline.
        /// </value>
        [DataMember]
        public int GuidelineI3D { get; set; }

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
