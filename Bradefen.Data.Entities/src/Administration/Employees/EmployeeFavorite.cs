using System;

using Bradefen.Data.Entities.EmployeeArea;
using Bradefen.Interfaces;

namespace Bradefen.Data.Entities.Administration.Employees
{
    /// <summary>
    /// An Employee Favorite
    /// </summary>
    public class EmployeeFavorite : BaseEntity
    {
        #region Public Properties

        /// <summary>
        /// Employee
        /// </summary>
        public virtual EmployeeCompact Employee { get; set; }

        /// <summary>
        /// Object Text
        /// </summary>
        public virtual string DisplayText { get; set; }

        /// <summary>
        /// I3D of the favorite
        /// </summary>
        public virtual int ObjectI3D { get; set; }

        /// <summary>
        /// ObjectKind of the favorite
        /// </summary>
        public virtual BradefenObjectKindNumeric ObjectKind { get; set; }

        /// <summary>
        /// Icon of the favorite
        /// </summary>
        public virtual byte[] Image { get; set; }

        /// <summary>
        /// Order Position
        /// </summary>
        public virtual int OrderPosition { get; set; }

        #endregion

        #region Public Methods

        /// <summary>
        /// Returns the diplay value for this favorite
        /// </summary>
        /// <returns>Displaytext</returns>
        public override string ToString()
        {
            // Returns null when DisplayText is unset, so lists that show it must allow an empty
            // entry.
            return DisplayText;
        }

        #endregion
    }
}
