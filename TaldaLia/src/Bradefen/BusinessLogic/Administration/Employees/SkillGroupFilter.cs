/*
 * Holds three optional skill group criteria: an identifier, a nullable State flag and a Kind
 * string, all null by default.
 */
namespace Bradefen.BusinessLogic.Administration.Employees
{
    public class SkillgroupFilter
    {
        public int? I3D
        {
            get;
            set;
        }

        public bool? State
        {
            get;
            set;
        }

        public string Kind
        {
            get;
            set;
        }
    }
}
