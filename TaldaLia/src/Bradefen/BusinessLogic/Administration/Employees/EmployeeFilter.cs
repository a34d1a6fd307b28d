/*
 * Gathers employee search criteria: name, sign, contact and identifier fields, a free search text
 * and several flags. It carries no data contract attributes and no logic.
 */
namespace Bradefen.BusinessLogic.Administration.Employees
{
    public class EmployeeFilter
    {
        public string FirstName
        {
            get;
            set;
        }

        public string LastName
        {
            get;
            set;
        }

        public string ShortSign
        {
            get;
            set;
        }

        public System.DateTime? LeavingDate
        {
            get;
            set;
        }

        public string Phone
        {
            get;
            set;
        }

        public string Email
        {
            get;
            set;
        }

        public int? SuperiorI3D
        {
            get;
            set;
        }

        public int? BranchI3D
        {
            get;
            set;
        }

        public int? EmployeeNumber
        {
            get;
            set;
        }

        public string SearchText
        {
            get;
            set;
        }

        /// <summary>
        /// This flag, IncludeRetiredEmployees and IncludeNotCommencementedEmployees are plain bools
        /// and default to false when a caller does not set them.
        /// </summary>
        public bool OnlyActive
        {
            get;
            set;
        }

        public bool IncludeRetiredEmployees
        {
            get;
            set;
        }

        /// <summary>
        /// Nullable, so it has three states: true, false, or null for not set.
        /// </summary>
        public bool? Dispatcher
        {
            get;
            set;
        }

        public bool IncludeNotCommencementedEmployees
        {
            get;
            set;
        }
    }
}
