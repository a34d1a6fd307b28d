/*
 * Maps the EmployeeBase properties onto columns whose names differ from the property names. A
 * mapping class for a type derived from EmployeeBase inherits the table and these four columns by
 * deriving from this class.
 */
using Bradefen.Data.Entities.EmployeeArea;

namespace Bradefen.DAO.Mappings
{
    /// <summary>
    /// The common employee columns of the table Personal.
    /// </summary>
    public abstract class EmployeeBaseMaps<T> : BaseMaps<T> where T : EmployeeBase
    {
        protected EmployeeBaseMaps()
        {
            Table("Personal");
            Map(employee => employee.FirstName).Column("Vorname");
            Map(employee => employee.LastName).Column("Name");
            Map(employee => employee.ShortSign).Column("KurzZeich");
            Map(employee => employee.Email).Column("EMail");
        }
    }
}
