/*
 * Lists how an employee authenticates, as data contract members 0 to 2, with Default as zero.
 */
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Administration.Employees
{
    [DataContract]
    public enum AuthentificationKind
    {
        [EnumMember()]
        Default = 0,

        [EnumMember()]
        BradefenLogin = 1,

        [EnumMember()]
        WindowsAuth = 2,
    }
}
