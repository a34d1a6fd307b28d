using System;

namespace Bradefen.Data.Entities.Administration.SQLManagement
{
    /// <summary>
    /// Repräsentiert Last-Backup Daten
    /// </summary>
    public class SqlBackupInformation : PersistedEntity
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets the name of database
        /// </summary>
        public string DatabaseName { get; set; }

        /// <summary>
        /// Gets or sets the last backup time
        /// </summary>
        public DateTime LastBackup { get; set; }

        #endregion
    }
}
