using System;

namespace Bradefen.Data.Entities.PasswordManagementArea
{
    /// <summary>
    /// PasswordManagementKeyword sind die Zugangsdaten eines Eintrags der Passwortverwaltung
    /// </summary>
    [Serializable]
    public class PasswordManagementKeyword : BaseEntity
    {
        /// <summary>
        /// I3D Passwortverwaltung
        /// </summary>
        public virtual int PasswordManagementI3D { get; set; }

        /// <summary>
        /// Benutzername
        /// </summary>
        public virtual string Username { get; set; }

        /// <summary>
        /// Salt
        /// </summary>
        public virtual string Salt { get; set; }

        /// <summary>
        /// Passwort
        /// </summary>
        public virtual string Password { get; set; }

        /// <summary>
        /// erstellt von
        /// </summary>
        public virtual int CreatedByI3D { get; set; }

        /// <summary>
        /// erstellt am
        /// </summary>
        public virtual DateTime CreatedDate { get; set; }
    }
}
