/*
 * Describes one employee assigned to a helpdesk entry, with the employee's names, sign and e-mail
 * copied in as strings. Helpdesk.Editors holds a list of these. The class declares its own I3D and
 * derives from PersistedEntity rather than BaseEntity.
 */
using Bradefen.Interfaces.CustomerArea;

namespace Bradefen.Data.Entities.CustomerArea.Support
{
    [Serializable]
    public class HelpdeskEditor : PersistedEntity
    {
        #region Constructors
        /// <summary>
        /// Sets EmployeeType to 1, so a new editor never starts with the int default of 0.
        /// </summary>
        public HelpdeskEditor()
        {
            EmployeeType = 1;
        }
        #endregion

        #region Properties
        public virtual int I3D { get; set; }

        public virtual int HelpdeskI3D { get; set; }

        public virtual int EmployeeI3D { get; set; }

        public virtual string EmployeeFirstName { get; set; }

        public virtual string EmployeeLastName { get; set; }

        public virtual string EmployeeShortSign { get; set; }

        public virtual string EmployeeFullName { get; set; }

        public virtual string EmployeeEMail { get; set; }

        public virtual int EmployeeType { get; set; }

        public virtual int? ToDoI3D { get; set; }

        public virtual bool IsAccepted { get; set; }
        #endregion
    }
}
