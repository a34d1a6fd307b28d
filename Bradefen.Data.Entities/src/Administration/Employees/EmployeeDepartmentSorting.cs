namespace Bradefen.Data.Entities.Administration.Employees
{
    /// <summary>
    /// Represents the sort order and visibility of an employee department
    /// </summary>
    public class EmployeeDepartmentSorting : BaseEntity
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets the employee this entry belongs to
        /// </summary>
        public virtual int? EmployeeI3D { get; set; }

        /// <summary>
        /// Gets or sets the webaccount this entry belongs to
        /// </summary>
        public virtual int WebAccountI3D { get; set; }

        /// <summary>
        /// Gets or sets the employee department of this sort entry
        /// </summary>
        public virtual int? EmployeeDepartmentI3D { get; set; }

        /// <summary>
        /// Gets or sets the sort order 
        /// </summary>
        public virtual int SortOrder { get; set; }

        /// <summary>
        /// Gets or sets a value indicating, if this entry is visible or not
        /// </summary>
        public virtual bool IsVisible { get; set; }
        #endregion
    }
}
