/*
 * A decimal goal per employee, year and month; Year and Month are plain ints, unchecked here.
 */
namespace Bradefen.Data.Entities.Sales.Receipts
{
    public class ReceiptProvisionEmployeeGoal : BaseEntity
    {
        public virtual int EmployeeI3D { get; set; }
        public virtual int Year { get; set; }
        public virtual int Month { get; set; }
        public virtual decimal Goal { get; set; }
    }
}
