using System;

namespace Bradefen.Data.Entities.Administration.Employees
{
    /// <summary>
    /// Flat form of the department without the employee list.
    /// </summary>
    [Serializable]
    public class EmployeeDepartment2 : BaseEntity
    {
        #region Public Properties

        public virtual string Name { get; set; }

        public virtual int Status { get; set; }

        public virtual string Abteilung { get; set; }

        /// <summary>
        /// Turns the Exchange sync on or off for this department.
        /// </summary>
        public virtual bool IsExchangeSyncActive { get; set; }

        /// <summary>
        /// Is MyDay Feature activated for this department?
        /// </summary>
        public virtual bool IsMyDayActive { get; set; }

        /// <summary>
        /// Starting Date for MyDay in this department
        /// </summary>
        public virtual DateTime? MyDayBegin { get; set; }

        #endregion Public Properties
    }
}
