using System;

namespace Bradefen.Data.Entities.PasswordManagementArea
{
    /// <summary>
    /// PasswordManagementLog ist das Änderungsprotokoll der Passwortverwaltung
    /// </summary>
    [Serializable]
    public class PasswordManagementLog : BaseEntity
    {
        /// <summary>
        /// I3D Passwortverwaltung
        /// </summary>
        public virtual int PasswordManagementI3D { get; set; }

        /// <summary>
        /// Aktionstyp PasswordManagementActionTypeEnum
        /// </summary>
        public virtual PasswordManagementActionTypeEnum ActionType { get; set; }

        /// <summary>
        /// I3D Mitarbeiter
        /// </summary>
        public virtual int EmployeeI3D { get; set; }

        /// <summary>
        /// Datum der Aktion
        /// </summary>
        public virtual DateTime Date { get; set; }

        /// <summary>
        /// alter Wert
        /// </summary>
        public virtual string OldValue { get; set; }

        /// <summary>
        /// neuer Wert
        /// </summary>
        public virtual string NewValue { get; set; }
    }
}
