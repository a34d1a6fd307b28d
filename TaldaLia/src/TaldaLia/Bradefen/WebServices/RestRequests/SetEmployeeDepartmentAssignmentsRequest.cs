using System.Collections.Generic;
using System.Runtime.Serialization;
namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    /// <summary>
    /// Takes department i3ds for one employee, the reverse direction of the department-to-employee
    /// assignment request.
    /// </summary>
    [DataContract]
    public class SetEmployeeDepartmentAssignmentsRequest
    {
        /// <summary>
        /// Gets/Sets the i3d of the employee you want to set the assignments
        /// </summary>
        [DataMember]
        public int EmployeeI3D { get; set; }
        /// <summary>
        /// Gets/Sets a list of departmentI3Ds
        /// Empty list or null = no assignments at all
        /// </summary>
        [DataMember]
        public IList<int> EmployeeDepartmentI3Ds { get; set; }
    }
}
