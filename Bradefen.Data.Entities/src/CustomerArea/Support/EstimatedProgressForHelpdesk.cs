/*
 * Records one progress estimate for a helpdesk entry as a percentage int, along with the employee
 * and the time; no range check is applied.
 */
namespace Bradefen.Data.Entities.CustomerArea.Support
{
    public class EstimatedProgressForHelpdesk : BaseEntity
    {
        #region Properties

        public virtual int HelpdeskI3D { get; set; }

        public virtual int EstimatedProgressInPercent { get; set; }

        public virtual int EmployeeI3D { get; set; }

        public virtual DateTime CreatedAt { get; set; }

        #endregion
    }
}
