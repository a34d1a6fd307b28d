namespace Bradefen.Data.Entities.Administration.SQLManagement
{
    /// <summary>
    /// Repräsentiert Informationen zu Tabellen
    /// </summary>
    public class SqlTableInformation : PersistedEntity
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets the name of the table
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the number of rows
        /// </summary>
        public int Rows { get; set; }

        /// <summary>
        /// Gets or sets the reserved space
        /// </summary>
        public string Reserved { get; set; }

        /// <summary>
        /// Gets or sets the size of data used by the table
        /// </summary>
        public string DataSize { get; set; }

        /// <summary>
        /// Gets or sets the size the indexes use
        /// </summary>
        public string IndexSize { get; set; }

        /// <summary>
        /// gets or sets the size that is still free spored
        /// </summary>
        public string UnusedSize { get; set; }

        #endregion
    }
}
