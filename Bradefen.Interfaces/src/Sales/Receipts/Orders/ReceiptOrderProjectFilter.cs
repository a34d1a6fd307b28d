/*
 * Data contract for order projects with order, department and employee identifier lists and two
 * scope flags, OnlyOwn and OnlyMyTeam, both false by default.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace Bradefen.Interfaces.Sales.Receipts.Orders
{
    [DataContract]
    public class ReceiptOrderProjectFilter
    {
        [DataMember]
        public IList<int> OrderI3Ds { get; set; }

        [DataMember]
        public bool OnlyOwn { get; set; }

        [DataMember]
        public bool OnlyMyTeam { get; set; }

        [DataMember]
        public IList<int> DepartmentI3Ds { get; set; }

        [DataMember]
        public IList<int> EmployeeI3Ds { get; set; }
    }
}
