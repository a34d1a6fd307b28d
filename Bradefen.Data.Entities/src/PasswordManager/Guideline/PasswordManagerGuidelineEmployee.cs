/*
 * Entry in a guideline's Employees list: an employee id with its creator and creation time.
 */
using System;

namespace Bradefen.Data.Entities.PasswordManager.Guideline
{
    public class PasswordManagerGuidelineEmployee : BaseEntity
    {
        public int CreatedByI3D { get; set; }
        public DateTime CreatedDate { get; set; }
        public int EmployeeI3D { get; set; }
    }
}
