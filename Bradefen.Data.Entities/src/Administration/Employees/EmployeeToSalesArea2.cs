using System;
using Bradefen.Data.Entities.EmployeeArea;
using Bradefen.Data.Entities.CustomerArea.CustomerDetails;

namespace Bradefen.Data.Entities.Administration.Employees
{
    /// <summary>
    /// Ordnet einem Employees zu Teambereichen zu
    /// </summary>
    [Serializable]
    public class EmployeeToSalesArea2 : BaseEntity
    {
        #region Public Properties

        /// <summary>
        /// Der Employees
        /// </summary>
        public virtual int EmployeeI3D { get; set; }

        /// <summary>
        /// Der Teambereich
        /// </summary>
        public virtual int SalesAreaI3D { get; set; }
        #endregion
    }
}
