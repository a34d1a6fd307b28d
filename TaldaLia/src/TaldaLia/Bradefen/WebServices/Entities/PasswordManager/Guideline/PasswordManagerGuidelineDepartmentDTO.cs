using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.PasswordManager.Guideline
{
    /// <summary>
    /// Represents the relationship between a password manager guideline and a department.
    /// </summary>
    [DataContract]
    public class PasswordManagerGuidelineDepartmentDTO : BaseDTO
    {
        /// <summary>
        /// Gets or sets the department.
        /// </summary>
        /// <value>
        /// The department.
        /// </value>
        [DataMember]
        public int DepartmentI3D { get; set; }
    }
}
