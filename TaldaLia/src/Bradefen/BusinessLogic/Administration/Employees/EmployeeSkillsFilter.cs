/*
 * Holds optional criteria for employee skill entries, including a validity window given by two
 * nullable dates.
 */
namespace Bradefen.BusinessLogic.Administration.Employees
{
    public class EmployeeSkillsFilter
    {
        public int? SkillgroupI3D
        {
            get;
            set;
        }

        public int? PersonalI3D
        {
            get;
            set;
        }

        public int? ObjektKind
        {
            get;
            set;
        }

        /// <summary>
        /// Either end of the window may be null, and nothing here checks that ValidFrom comes
        /// before ValidUntil.
        /// </summary>
        public System.DateTime? ValidFrom
        {
            get;
            set;
        }

        public System.DateTime? ValidUntil
        {
            get;
            set;
        }
    }
}
