namespace Bradefen.Data.Entities.Administration.SQLManagement
{
    /// <summary>
    /// Represents a sql process
    /// </summary>
    public class SqlProcess : BaseEntity
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets the status
        /// </summary>
        public string Status { get; set; }

        /// <summary>
        /// Gets or sets the loginname
        /// </summary>
        public string LoginName { get; set; }

        /// <summary>
        /// Gets or sets the hostname
        /// </summary>
        public string HostName { get; set; }

        /// <summary>
        /// Gets or sets the IsBlocked Flag
        /// </summary>
        public bool IsBlocked { get; set; }

        /// <summary>
        /// Gets or sets the Database name of this process
        /// </summary>
        public string DatabaseName { get; set; }

        #endregion
    }
}
