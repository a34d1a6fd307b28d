using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.PasswordManager.Guideline
{
    /// <summary>
    /// Represents a filter for Password manager guideline categories of an customer.
    /// </summary>
    [DataContract]
    public class PasswordManagerGetAvailableCategoriesForCustomerFromEmployeeFilter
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
        /// Gets or sets a value indicating whether it is the current user.
        /// </summary>
        [DataMember]
        public bool? CurrentUser { get; set; }

        /// <summary>
        /// Gets or sets the employee.
        /// </summary>
        /// <value>
        /// The employee.
        /// </value>
        [DataMember]
        public int? EmployeeI3D { get; set; }
    }
}
