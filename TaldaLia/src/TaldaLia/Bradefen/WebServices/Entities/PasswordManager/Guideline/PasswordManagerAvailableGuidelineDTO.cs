using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.PasswordManager.Guideline
{
    /// <summary>
    /// Represents availabe guidelines and their available categories for employees.
    /// </summary>
    [DataContract]
    public class PasswordManagerAvailableGuidelineDTO
    {
        /// <summary>
        /// Gets or sets the guideline.
        /// </summary>
        /// <value>
        /// The guideline.
        /// </value>
        [DataMember]
        public int GuidelineI3D { get; set; }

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
