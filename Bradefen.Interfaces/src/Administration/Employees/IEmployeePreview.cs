/*
 * Summarizes an employee for preview: names, short sign, e-mail, vacation figures, state,
 * dispatcher and active flags, branch and leaving date.
 */
using System;

namespace Bradefen.Interfaces.Administration.Employees
{
    public interface IEmployeePreview : IBaseEntity
    {
        string FirstName { get; set; }
        string LastName { get; set; }
        string ShortSign { get; set; }
        string FullName { get; set; }

        string Email { get; set; }

        /// <summary>
        /// Vacation values are float, so fractional days are possible.
        /// </summary>
        float RemainingDaysOfVacation { get; set; }
        float VacationEntitlement { get; set; }
        int? State { get; set; }
        bool Dispatcher { get; set; }
        bool IsActive { get; set; }

        int? BranchI3D { get; set; }

        DateTime? LeavingDate { get; set; }
    }
}
