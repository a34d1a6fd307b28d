/*
 * Records one time event of an employee on a helpdesk entry, classified by RecordingKind, with a
 * comment. Date is non-nullable, so a Date that is never set is DateTime.MinValue.
 */
namespace Bradefen.Data.Entities.CustomerArea.Support
{
    public class HelpdeskTimeRecording : BaseEntity
    {
        #region Constructors
        public HelpdeskTimeRecording()
        {
        }
        #endregion

        #region Properties
        public virtual int HelpdeskI3D { get; set; }

        public virtual int EmployeeI3D { get; set; }

        public virtual DateTime Date { get; set; }

        public virtual RecordingKind Kind { get; set; }

        public virtual string Comment { get; set; }
        #endregion
    }
}
