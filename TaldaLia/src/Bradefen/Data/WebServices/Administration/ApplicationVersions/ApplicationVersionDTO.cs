/*
 * Carries one list entry about a program version for the administration web service: a kind, a
 * current version string, and the last login with the employee, machine, IP, web account and
 * monitoring token behind it. Every property is a DataMember, so DataContractSerializer writes all
 * eight. Unlike most DTOs here, the class does not derive from BaseDTO.
 */
using System;
namespace Bradefen.Data.WebServices.Administration.ApplicationVersions
{
    /// <summary>
    /// Listenelement Programmversionen
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute]
    public class ApplicationVersionDTO
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long ApplicationKind
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CurrentVersion
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<DateTime> LastLogin
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Data.WebServices.Administration.Employees.EmployeePreviewDTO Employee
        {
            get;
            set;
        }

        /// <summary>
        /// Rechnername beim Login
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LoginMachine
        {
            get;
            set;
        }

        /// <summary>
        /// IP Adresse beim Login
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LoginIP
        {
            get;
            set;
        }

        /// <summary>
        /// Id des Webaccounts
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> WebAccountI3D
        {
            get;
            set;
        }

        /// <summary>
        /// Id des Monitoringberechtigungstokens
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> MonitoringTokenI3D
        {
            get;
            set;
        }
    }
}
