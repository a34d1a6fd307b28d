using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.PasswordManager.Guideline
{
    /// <summary>
    /// Represents the relationship between a password manager guideline and a category.
    /// </summary>
    [DataContract]
    public class PasswordManagerGuidelineCategoryDTO : BaseDTO
    {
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
