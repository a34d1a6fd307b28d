/*
 * Works the other way round from the employee-to-sales-areas request: one sales area is assigned
 * to a list of employee I3Ds.
 */
namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [DataContract]
    public class AssignSalesAreaToEmployeesRequest
    {
        [DataMember]
        public int SalesAreaI3D { get; set; }

        [DataMember]
        public IList<int> EmployeeI3Ds { get; set; }
    }
}
