namespace Bradefen.Data.Entities.Administration.SQLManagement
{
    /// <summary>
    /// Represent a SQL Maintenance Plan
    /// </summary>
    public class SqlMaintenancePlan : PersistedEntity
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets the name of the maintenance plan
        /// </summary>
        public string MaintenancePlan { get; set; }

        /// <summary>
        /// Gets or sets the description of the maintenance plan
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Gets or sees the owner of the maintenance plan
        /// </summary>
        public string PlanOwner { get; set; }

        /// <summary>
        /// Gets or sets the subplan name
        /// </summary>
        public string SubplanName { get; set; }

        /// <summary>
        /// Gets or sets the subplan description
        /// </summary>
        public string SubplanDescription { get; set; }

        /// <summary>
        /// Gets or sets the jobname
        /// </summary>
        public string JobName { get; set; }

        /// <summary>
        /// Gets or sets the jobdescription
        /// </summary>
        public string JobDescription { get; set; }

        #endregion
    }
}
