/*
 * Holds a decimal goal for one employee in one month of one year; Year and Month are plain ints,
 * so their ranges are not checked here.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts
{
    [DataContract]
    public class ReceiptProvisionEmployeeGoalDTO : BaseDTO
    {
        [DataMember]
        public int EmployeeI3D { get; set; }

        [DataMember]
        public int Year { get; set; }

        [DataMember]
        public int Month { get; set; }

        [DataMember]
        public decimal Goal { get; set; }
    }
}
