/*
 * Holds an application user account for both persistence and data-contract serialization: login
 * name, password policy values, a disable window, current login details, two-factor settings and
 * the authentication kind. Fullname builds a display label from Name and the linked Employee.
 * Employee, Mandator and Groups carry no DataMember attribute, so a DataContractSerializer leaves
 * them out, while Fullname is sent and so carries the employee's name across.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Bradefen.Data.Entities.Administration.Company;
using Bradefen.Data.Entities.EmployeeArea;
using Bradefen.Interfaces.Administration.Employees;

namespace Bradefen.Data.Entities.Administration
{
    [Serializable]
    [DataContract]
    public class AppUser : BaseEntity
    {
        [DataMember]
        public virtual string Name { get; set; }
        [DataMember]
        public virtual int PasswordMinLength { get; set; }
        [DataMember]
        public virtual int PasswordValidDurationDays { get; set; }
        [DataMember]
        public virtual DateTime? LastPasswordChangedDate { get; set; }
        [DataMember]
        public virtual DateTime? AccountDisabledFromDate { get; set; }
        [DataMember]
        public virtual DateTime? AccountDisabledToDate { get; set; }
        [DataMember]
        public virtual bool IsAccountDisabled { get; set; }
        [DataMember]
        public virtual string Kommentar { get; set; }
        [DataMember]
        public virtual int Status { get; set; }
        [DataMember]
        public virtual string LoginMachine { get; set; }
        [DataMember]
        public virtual string LoginIP { get; set; }
        [DataMember]
        public virtual string LoginUsername { get; set; }
        [DataMember]
        public virtual DateTime? LoginTime { get; set; }
        [DataMember]
        public virtual bool IsLoggedIn { get; set; }
        [DataMember]
        public virtual bool? AuthenticationFailed { get; set; }
        [DataMember]
        public virtual string Password { get; set; }
        [DataMember]
        public virtual string BradefenNetDefaultProfile { get; set; }
        [DataMember]
        public virtual bool UseTwoFactorAuthentication { get; set; }
        [DataMember]
        public virtual int? TwoFactorValidDurationInDays { get; set; }
        [DataMember]
        public virtual AuthentificationKind AuthentificationKind { get; set; }
        /// <summary>
        /// Fullname is serialized although its setter ignores the value, so it is computed on the sending side
        /// only.
        /// </summary>
        [DataMember]
        public virtual string Fullname
        {
            get
            {
                // Without an employee the raw Name is returned and may be null; the Name-or-empty
                // guard below applies only when an employee exists.
                if (Employee == null)
                {
                    return Name;
                }

                string retVal = Name ?? string.Empty;

                // For example, Name "user1" with FirstName "A" and LastName "B" gives "user1 (A
                // B)". With no first name it gives "user1 ( B)", and with neither name it gives
                // "user1 ()", so the parentheses always appear once an employee is set.
                if (!string.IsNullOrEmpty(Employee.FirstName))
                {
                    retVal += " (" + Employee.FirstName;
                }
                else
                {
                    retVal += " (";
                }

                if (!string.IsNullOrEmpty(Employee.LastName))
                {
                    retVal += " " + Employee.LastName + ")";
                }
                else
                {
                    retVal += ")";
                }

                return retVal;
            }
            protected set { }
        }

        /// <summary>
        /// Fullname reads this, so Fullname is only complete where Employee has been loaded before
        /// serialization.
        /// </summary>
        public virtual EmployeeCompact Employee { get; set; }

        public virtual Mandator Mandator { get; set; }
        public virtual IList<AppGroup> Groups { get; set; }
    }
}
