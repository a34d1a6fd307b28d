using System;

namespace Bradefen.Data.Entities.PasswordManagementArea
{
    /// <summary>
    /// PasswordManagementUpdate ist die Passwortverlauf in der Passwortverwaltung
    /// </summary>
    [Serializable]
    public class PasswordManagementUpdate : BaseEntity
    {
        /// <summary>
        /// altes Passwort
        /// </summary>
        public virtual string OldPassword { get; set; }

        /// <summary>
        /// neues Passwort
        /// </summary>
        public virtual string NewPassword { get; set; }
    }
}
