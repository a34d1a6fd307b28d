namespace Bradefen.Data.Entities.CustomerArea.Support
{
    /// <summary>
    /// A reduced editor form holding only the key I3Ds, without the copied employee fields.
    /// </summary>
    public class HelpdeskEditorSaveable : BaseEntity
    {
        #region Constructors
        public HelpdeskEditorSaveable()
        {
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets the I3D of the helpdesk (helpdesk ticket).
        /// </summary>
        public virtual int HelpdeskI3D { get; set; }

        /// <summary>
        /// Gets or sets the I3D of the employee.
        /// </summary>
        public virtual int EmployeeI3D { get; set; }

        /// <summary>
        /// Non-nullable, so "no to-do" has to be stored as 0.
        /// </summary>
        public virtual int ToDoI3D { get; set; }
        #endregion
    }
}
