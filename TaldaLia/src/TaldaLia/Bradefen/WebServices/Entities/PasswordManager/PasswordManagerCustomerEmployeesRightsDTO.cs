using Bradefen.Interfaces.PasswordManager;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.PasswordManager
{
    /// <summary>
    /// Represents employees' rights of a specific passwordmanager customer.
    /// </summary>
    [DataContract]
    public class PasswordManagerCustomerEmployeesRightsDTO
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
        /// Gets or sets the name of the customer.
        /// </summary>
        /// <value>
        /// The name of the customer.
        /// </value>
        [DataMember]
        public string CustomerName { get; set; }

        /// <summary>
        /// Gets or sets the customer number.
        /// </summary>
        /// <value>
        /// The customer number.
        /// </value>
        [DataMember]
        public int CustomerNumber { get; set; }

        /// <summary>
        /// Gets or sets the employees rights.
        /// </summary>
        /// <value>
        /// The employees rights.
        /// </value>
        [DataMember]
        public IList<PasswordManagerEmployeeRightsDTO> EmployeesRights { get; set; }
    }

    /// <summary>
    /// Represents employee rights of an employee.
    /// </summary>
    [DataContract]
    public class PasswordManagerEmployeeRightsDTO
    {
        /// <summary>
        /// Gets or sets the employee.
        /// </summary>
        /// <value>
        /// The employee.
        /// </value>
        [DataMember]
        public int EmployeeI3D { get; set; }

        /// <summary>
        /// Gets or sets the guideline rights.
        /// </summary>
        /// <value>
        /// The guideline rights.
        /// </value>
        [DataMember]
        public PasswordManagerGuidelineRights GuidelineRights { get; set; }
    }
}
