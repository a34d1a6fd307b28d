/*
 * Data contract with optional employee, customer and receipt branch I3Ds, each nullable so an
 * omitted one stays null.
 */
using System.Runtime.Serialization;

namespace Bradefen.Host.RestRequests
{
    [DataContract]
    public class GetDefaultWarehouseRequest
    {
        [DataMember]
        public int? EmployeeI3D { get; set; }

        [DataMember]
        public int? CustomerI3D { get; set; }

        [DataMember]
        public int? ReceiptBranchI3D { get; set; }
    }
}
