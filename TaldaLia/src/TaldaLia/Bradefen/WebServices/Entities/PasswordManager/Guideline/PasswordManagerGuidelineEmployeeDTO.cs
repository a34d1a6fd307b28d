using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.PasswordManager.Guideline
{
    /// <summary>
    /// Represents the relationship between a password manager guideline and an employee.
    /// </summary>
    [DataContract]
    public class PasswordManagerGuidelineEmployeeDTO : BaseDTO
    {
        /// <summary>
        /// Gets or sets the employee.
        /// </summary>
        /// <value>
        /// The employee.
        /// </value>
        [DataMember]
        public int EmployeeI3D { get; set; }
    }
}
