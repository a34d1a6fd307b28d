using Bradefen.Interfaces.Administration.Employees;


namespace Bradefen.Data.Entities.Administration.Employees
{
    /// <summary>
    /// Represents a collection of profiles (IM/Bradefen) of an individual user
    /// </summary>
    public class EmployeeSettingsProfile : BaseEntity, IEmployeeSettingsProfile
    {
        #region Public Properties

        /// <summary>
        /// I3D of the employee who owns the profile
        /// </summary>
        public int EmployeeI3D { get; set; }

        /// <summary>
        /// Display name of the profile
        /// </summary>
        public string ProfileName { get; set; }

        /// <summary>
        /// Determines whether the profile is activated or not
        /// </summary>
        public bool IsActive { get; set; }

        #endregion
    }
}
