using Bradefen.Interfaces.Administration.Employees;

namespace Bradefen.Data.Entities.Administration.Employees
{
    /// <summary>
    /// Represents a configuration of an individual c# control of specific user and and individual profile
    /// </summary>
    public class EmployeeSettingsProfileNet : BaseEntity, IEmployeeSettingsProfileNet
    {
        #region Public Properties

        /// <summary>
        /// Each control configuration belongs to one profile, given by EmployeeSettingsProfileI3D.
        /// </summary>
        public virtual int EmployeeSettingsProfileI3D { get; set; }

        /// <summary>
        /// Together with ControlName, identifies the control whose settings are stored.
        /// </summary>
        public virtual string ParentType { get; set; }

        public virtual string ControlName { get; set; }

        /// <summary>
        /// Raw configuration bytes that this class does not interpret.
        /// </summary>
        public virtual byte[] Configuration { get; set; }

        public virtual int? BradefenUiProfileI3D { get; set; }

        #endregion
    }
}
