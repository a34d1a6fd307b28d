/*
 * Flat row pairing a telemarketing campaign id with an employee id and that employee's first name,
 * last name and ShortSign.
 */
using Bradefen.Data.Entities;


namespace Bradefen.Data.Entities.Sales.Marketing
{
    public class TelemarketingParticipantEmployee : BaseEntity
    {
        public int TelemarketingI3D { get; set; }
        public int EmployeeI3D { get; set; }
        public string Firstname { get; set; }
        public string Lastname { get; set; }
        public string ShortSign { get; set; }
    }
}
