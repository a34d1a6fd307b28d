/*
 * Reads an employee's default settings profile and loads, saves or resets
 * IEmployeeSettingsProfileNet entries selected by filter; CreateEmptyInstance supplies a blank
 * entry, and saving returns an entry rather than void.
 */
using System.Collections.Generic;
using Bradefen.Interfaces.Administration.Employees;

namespace Bradefen.Interfaces.Repositories.Administration.Employees;

public interface IEmployeeSettingsProfileRepository : IBaseRepository
{
    IEmployeeSettingsProfile GetDefaultEmployeeSettingsProfile(int employeeI3D);
    IList<IEmployeeSettingsProfileNet> LoadEmployeeSettingsProfileNets(LoadEmployeeSettingsProfilesFilter filter);
    IEmployeeSettingsProfileNet SaveEmployeeSettingProfileNet(IEmployeeSettingsProfileNet settingProfileConfig);
    void ResetEmployeeSettingsProfileNets(LoadEmployeeSettingsProfilesFilter filter);
    IEmployeeSettingsProfileNet CreateEmptyInstance();
}
