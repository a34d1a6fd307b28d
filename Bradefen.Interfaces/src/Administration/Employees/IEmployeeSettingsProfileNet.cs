/*
 * Holds one control's configuration as raw bytes within a settings profile, with its parent type
 * and control name.
 */
namespace Bradefen.Interfaces.Administration.Employees
{
    public interface IEmployeeSettingsProfileNet : IBaseEntity
    {
        #region General

        int EmployeeSettingsProfileI3D { get; set; }
        string ParentType { get; set; }
        string ControlName { get; set; }
        byte[] Configuration { get; set; }
        int? BradefenUiProfileI3D { get; set; }

        #endregion General
    }
}
