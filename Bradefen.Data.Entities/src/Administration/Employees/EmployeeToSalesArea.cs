using System;
using Bradefen.Data.Entities.EmployeeArea;
using Bradefen.Data.Entities.CustomerArea.CustomerDetails;

namespace Bradefen.Data.Entities.Administration.Employees
{
    /// <summary>
    /// Ordnet einem Employees zu Teambereichen zu
    /// </summary>
    [Serializable]
    [Obsolete("Use EmployeeToSalesArea2 instead")]
    public class EmployeeToSalesArea : BaseEntity
    {
        #region Public Properties


        /// <summary>
        /// Der Employees
        /// </summary>
        public virtual EmployeeCompact Employee { get; set; }

        /// <summary>
        /// Der Teambereich
        /// </summary>
        public virtual SalesArea SalesArea { get; set; }
        #endregion
    }
}
