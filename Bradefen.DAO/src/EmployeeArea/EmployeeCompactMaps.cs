using Bradefen.Data.Entities.EmployeeArea;

namespace Bradefen.DAO.Mappings.EmployeeArea;

/// <summary>
/// The employee's preview columns of Personal that its queries use. FilialI3D is named by update script 10725; script 50858
/// drops Personal.IsActive and takes an old table's Status as its active flag (Kunden's in cvw_AccountSearch), so IsActive
/// is Status here; Austrittsdatum and Disponent are chosen here after the German neighbouring columns. The defaults (an employee
/// saved through the full mapping is active, no dispatcher) are chosen here.
/// </summary>
public class EmployeeCompactMaps : EmployeeBaseMaps<EmployeeCompact>
{
    public EmployeeCompactMaps()
    {
        // Only read: the employee itself is written through the full employee mapping.
        ReadOnly();
        Map(employee => employee.RemainingDaysOfVacation).Column("Resturlaub");
        Map(employee => employee.VacationEntitlement).Column("Urlaubsanspruch");
        Map(employee => employee.IsActive).Column("Status").Not.Nullable().Default("1");
        Map(employee => employee.LeavingDate).Column("Austrittsdatum").Nullable();
        Map(employee => employee.Dispatcher).Column("Disponent").Not.Nullable().Default("0");
        Map(employee => employee.BranchI3D).Column("FilialI3D").Nullable();
    }
}
