/*
 * Pairs an employee's first and last name with a support level, as one flat entity.
 */
using System.ComponentModel.DataAnnotations;

namespace Bradefen.Data.Entities.EmployeeArea
{
    public class SupportLevelEmployee : BaseEntity
    {
        public string FirstName { get; set; }

        public string LastName { get; set; }

        public Bradefen.Data.Entities.Sales.Support.SupportLevel SupportLevel { get; set; }
    }
}
