/*
 * Stores an employee's token in the RfidTokenEncrypted string, along with when it was created and
 * by which employee.
 */
using System;


namespace Bradefen.Data.Entities.EmployeeArea
{
    public class EmployeeRfidToken : BaseEntity
    {
        public virtual int EmployeeI3D { get; set; }
        public virtual string RfidTokenEncrypted { get; set; }
        public virtual DateTime CreatedAt { get; set; }
        public virtual int CreatedByEmployeeI3D { get; set; }
    }
}
