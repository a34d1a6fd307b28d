/*
 * Names a settings profile tied to one employee through EmployeeI3D, with an active flag.
 */
namespace Bradefen.Interfaces.Administration.Employees
{
    public interface IEmployeeSettingsProfile : IBaseEntity
    {
        #region General

        int EmployeeI3D { get; set; }
        string ProfileName { get; set; }
        bool IsActive { get; set; }

        #endregion General
    }
}
