/*
 * Assigns one employee to a list of sales areas, each given by its I3D.
 */
namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [DataContract]
    public class AssignEmployeeToSalesAreasRequest
    {
        [DataMember]
        public int EmployeeI3D { get; set; }

        [DataMember]
        public IList<int> SalesAreaI3Ds { get; set; }
    }
}
