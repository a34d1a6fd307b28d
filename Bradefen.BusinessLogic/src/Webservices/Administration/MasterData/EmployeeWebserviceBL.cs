/*
 * Combines two entities that share a key. Employee holds the full record; EmployeeCompact holds
 * the active flag, state, dispatcher, branch and leaving date. Full reads load both, and ToDTO
 * copies the compact fields onto the DTO mapped from the Employee, dropping the image unless it is
 * wanted. Previews are queried from EmployeeCompact. A second query on Employee runs only for
 * criteria that entity alone holds. Saving maps the DTO onto the stored Employee or onto a new
 * one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Employees;
using Bradefen.DAO;
using Bradefen.Data.Entities.Administration;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.Entities.EmployeeArea;
using Bradefen.Data.WebServices.Administration.Employees;
using Bradefen.Data.WebServices.EmployeeArea;
using Bradefen.Interfaces.Administration.Employees;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.WebServices.Administration.MasterData;

/// <summary>
/// Employees for remote clients: full records (Employee) and previews (EmployeeCompact, which carries the
/// active flag and leaving date).
/// </summary>
public class EmployeeWebserviceBL : BaseBL
{
    public EmployeeWebserviceBL(DAOSession session) : base(session)
    {
    }

    public async Task<Result<int?>> SaveEmployee(LoggedInUser loggedInUser, EmployeeDTO employeeDTO)
    {
        var dao = Session.GetGenericDAO<Employee>();
        // A positive I3D loads the stored employee. If no employee has that key, the DTO is mapped
        // onto a new Employee instead.
        var employee = employeeDTO.I3D > 0 ? await dao.GetById(employeeDTO.I3D) : null;
        // The DTO is mapped onto the loaded instance rather than into a fresh one, and that
        // instance is what gets saved.
        employee = ObjectMapper.Map(employeeDTO, employee ?? new Employee());
        employee = await dao.SaveOrUpdate(employee);
        return Result<int?>.AsSuccess(employee.I3D);
    }

    public async Task<List<EmployeeDTO>> GetAllActiveEmployees()
    {
        // This always includes images and returns a bare list, not a Result.
        return await GetEmployees(true, true);
    }

    public async Task<Result<List<EmployeeDTO>>> GetAllInactiveEmployees()
    {
        // Inactive employees are also returned with images.
        return Result<List<EmployeeDTO>>.AsSuccess(await GetEmployees(false, true));
    }

    public async Task<Result<List<EmployeeDTO>>> GetEmployeesByFilter(EmployeeDTOFilter filter)
    {
        // Without OnlyActive every Employee row is returned, active or not, including rows with no
        // compact record.
        var employees = filter.OnlyActive ? await GetEmployees(true, filter.WithImage) : await GetAllEmployees(filter.WithImage);
        return Result<List<EmployeeDTO>>.AsSuccess(employees);
    }

    public async Task<Result<EmployeeDTO>> GetEmployee(int employeeI3D)
    {
        var employee = await Session.GetGenericDAO<Employee>().GetById(employeeI3D);
        if (employee == null)
            return Result<EmployeeDTO>.AsError($"No employee with I3D {employeeI3D}.");

        // The compact record is looked up by the same key. If it is missing, ToDTO leaves the
        // compact-only fields as the mapper set them.
        var compact = await Session.GetGenericDAO<EmployeeCompact>().GetById(employeeI3D);
        return Result<EmployeeDTO>.AsSuccess(ToDTO(employee, compact, true));
    }

    /// <summary>
    /// The preview of the employee behind the given user; null when the user is no employee.
    /// </summary>
    public Task<EmployeePreviewDTO> GetLoggedInUser(AppUser user)
    {
        // user.Employee is already the compact entity, so no query is made.
        return Task.FromResult(user?.Employee == null ? null : ObjectMapper.Map<EmployeeCompact, EmployeePreviewDTO>(user.Employee));
    }

    /// <summary>
    /// Previews of the employees that match the filter. Criteria the entities hold no field for (superior,
    /// commencement date) are not applied.
    /// </summary>
    public async Task<Result<List<EmployeePreviewDTO>>> GetEmployeePreviews(LoggedInUser loggedInUser, EmployeeFilter filter)
    {
        // now is captured once. Without IncludeRetiredEmployees, anyone whose leaving date is at
        // or before now is excluded. For example, a leaving date of yesterday is dropped, while
        // one of tomorrow is kept.
        var now = DateTime.Now;
        var search = string.IsNullOrWhiteSpace(filter.SearchText) ? null : filter.SearchText.Trim();
        // Empty field criteria are skipped, and every given field must match. SearchText, by
        // contrast, matches when any one of the four fields contains it.
        var employees = await Session.GetGenericDAO<EmployeeCompact>().GetList(e =>
            (string.IsNullOrEmpty(filter.FirstName) || e.FirstName.Contains(filter.FirstName)) &&
            (string.IsNullOrEmpty(filter.LastName) || e.LastName.Contains(filter.LastName)) &&
            (string.IsNullOrEmpty(filter.ShortSign) || e.ShortSign.Contains(filter.ShortSign)) &&
            (string.IsNullOrEmpty(filter.Email) || e.Email.Contains(filter.Email)) &&
            (filter.LeavingDate == null || e.LeavingDate == filter.LeavingDate) &&
            (filter.BranchI3D == null || e.BranchI3D == filter.BranchI3D) &&
            (filter.Dispatcher == null || e.Dispatcher == filter.Dispatcher) &&
            (!filter.OnlyActive || e.IsActive) &&
            (filter.IncludeRetiredEmployees || e.LeavingDate == null || e.LeavingDate > now) &&
            (search == null || e.FirstName.Contains(search) || e.LastName.Contains(search) || e.ShortSign.Contains(search) || e.Email.Contains(search)));

        // Phone and personnel number exist only on Employee. The second query is limited to keys
        // from the first, and the intersection keeps the first query's order.
        if (!string.IsNullOrEmpty(filter.Phone) || filter.EmployeeNumber != null)
        {
            var ids = employees.Select(e => e.I3D).ToList();
            // Phone is matched against Phone2, Phone3 and Phone4 only.
            var matching = (await Session.GetGenericDAO<Employee>().GetList(e => ids.Contains(e.I3D) &&
                    (filter.EmployeeNumber == null || e.PersonnelNumber == filter.EmployeeNumber) &&
                    (string.IsNullOrEmpty(filter.Phone) || e.Phone2.Contains(filter.Phone) || e.Phone3.Contains(filter.Phone) || e.Phone4.Contains(filter.Phone))))
                .Select(e => e.I3D).ToHashSet();
            employees = employees.Where(e => matching.Contains(e.I3D)).ToList();
        }

        return Result<List<EmployeePreviewDTO>>.AsSuccess(employees.Select(e => ObjectMapper.Map<EmployeeCompact, EmployeePreviewDTO>(e)).ToList());
    }

    private async Task<List<EmployeeDTO>> GetEmployees(bool active, bool withImage)
    {
        // Both entities are queried once and joined by key in memory. Only employees whose compact
        // record has the requested flag are loaded.
        var compacts = await Session.GetGenericDAO<EmployeeCompact>().GetList(e => e.IsActive == active);
        var ids = compacts.Select(e => e.I3D).ToList();
        var employees = await Session.GetGenericDAO<Employee>().GetList(e => ids.Contains(e.I3D));
        // Each employee's compact record is found by key in the loaded list, or is null if none
        // exists.
        return employees.Select(e => ToDTO(e, compacts.FirstOrDefault(c => c.I3D == e.I3D), withImage)).ToList();
    }

    private async Task<List<EmployeeDTO>> GetAllEmployees(bool withImage)
    {
        // Every row of both entities is loaded, with no filter.
        var compacts = await Session.GetGenericDAO<EmployeeCompact>().GetList();
        var employees = await Session.GetGenericDAO<Employee>().GetList();
        return employees.Select(e => ToDTO(e, compacts.FirstOrDefault(c => c.I3D == e.I3D), withImage)).ToList();
    }

    private static EmployeeDTO ToDTO(Employee employee, EmployeeCompact compact, bool withImage)
    {
        var dto = ObjectMapper.Map<Employee, EmployeeDTO>(employee);
        if (compact != null)
        {
            // The compact values overwrite whatever the Employee mapping produced for these
            // fields.
            dto.IsActive = compact.IsActive;
            dto.State = compact.State;
            dto.Dispatcher = compact.Dispatcher;
            dto.BranchI3D = compact.BranchI3D;
            dto.LeavingDate = compact.LeavingDate;
        }

        // The image is cleared only on the DTO; the entity keeps it.
        if (!withImage)
            dto.Image = null;
        return dto;
    }
}
