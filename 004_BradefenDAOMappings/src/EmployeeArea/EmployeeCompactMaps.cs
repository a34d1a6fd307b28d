using Bradefen.Data.Entities.EmployeeArea;

namespace Bradefen.DAO.Mappings.EmployeeArea;

public class EmployeeCompactMaps : EmployeeBaseMaps<EmployeeCompact>
{
    public EmployeeCompactMaps()
    {
        // Only read: the employee itself is written through the full employee mapping.
        ReadOnly();
        Map(employee => employee.RemainingDaysOfVacation).Column("Resturlaub");
        Map(employee => employee.VacationEntitlement).Column("Urlaubsanspruch");
    }
}
