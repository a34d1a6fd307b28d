/*
 * Filter for employee articles by ownership, employee key and default flag.
 */
namespace Bradefen.BusinessLogic.EmployeeArea
{
    public class EmployeeArticleFilter
    {
        public bool OnlyOwn { get; set; }

        public int? EmployeeI3D { get; set; }

        public bool IsDefault { get; set; }
    }
}
