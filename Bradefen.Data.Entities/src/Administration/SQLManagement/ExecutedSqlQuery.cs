using System;

namespace Bradefen.Data.Entities.Administration.SQLManagement
{
    /// <summary>
    /// Represent an executed SQL Statement
    /// </summary>
    public class ExecutedSqlQuery : PersistedEntity
    {
        /// <summary>
        /// Gets or sets the execution time
        /// </summary>
        public DateTime ExecuteTime { get; set; }

        /// <summary>
        /// Gets or sets the SQL statement
        /// </summary>
        public string SqlQuery { get; set; }
    }
}
