/*
 * One access-log entry for a password-management keyword. It records which action was taken, when
 * it happened, and by which employee, stored as both a key and a name.
 */
using System;
using Bradefen.Data.Entities.PasswordManagementArea;

namespace Bradefen.Data.WebServices.PasswordManagementArea
{
    public class PasswordManagementAccessLogDTO : TaldaLia.Bradefen.WebServices.Entities.BaseDTO
    {
        public int PasswordManagementKeywordI3D { get; set; }

        public PasswordManagementActionTypeEnum ActionType { get; set; }

        public DateTime Date { get; set; }

        public int EmployeeI3D { get; set; }

        public string EmployeeName { get; set; }
    }
}
