using System;

namespace Bradefen.Data.Entities.PasswordManagementArea
{
    /// <summary>
    /// Passwortverwaltung-Log ist die Passwortiverwaltung-Log
    /// </summary>
    [Serializable]
    public class PasswordManagementAccessLog : BaseEntity
    {

        /// <summary>
        /// I3D Verwaltung Schlüsselwörter
        /// </summary>
        public virtual int PasswordManagementKeywordI3D { get; set; }

        /// <summary>
        /// Aktionstyp PasswordManagementActionTypeEnum
        /// </summary>
        public virtual PasswordManagementActionTypeEnum ActionType { get; set; }

        /// <summary>
        /// Datum der Aktion
        /// </summary>
        public virtual DateTime Date { get; set; }

        /// <summary>
        /// I3D Mitarbeiter
        /// </summary>
        public virtual int EmployeeI3D { get; set; }

    }
}
