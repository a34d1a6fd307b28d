using System.Collections.Generic;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities.Administration.Employees;
namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    /// <summary>
    /// Null and an empty list serialize differently, so a receiver can tell them apart.
    /// </summary>
    [DataContract]
    public class SetDepartmentEmployeeAssignmentsRequest
    {
        /// <summary>
        /// Gets/Sets a list of employee-department assignments
        /// Empty list = no assignments at all
        /// </summary>
        [DataMember]
        public IList<EmployeeDepartmentAssignmentDTO> Assignments { get; set; }
    }
}
