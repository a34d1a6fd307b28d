using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Bradefen.Data.Entities.EmployeeArea;

namespace Bradefen.Data.Entities.Administration.Employees
{
    /// <summary>
    /// Represents an Employee Position
    /// </summary>
    [Serializable]
    [DataContract]
    public class EmployeeDepartment : PersistedEntity
    {
        #region Public Properties

        /// <summary>
        /// Unique ID of position
        /// </summary>
        public virtual int I3D { get; set; }

        /// <summary>
        /// Name of the position
        /// </summary>
        public virtual string Abteilung { get; set; }

        /// <summary>
        /// State of the position entry
        /// </summary>
        public virtual int Status { get; set; }

        /// <summary>
        /// Name holds a value separate from Abteilung and is not a copy of it.
        /// </summary>
        public virtual string Name { get; set; }

        /// <summary>
        /// Is MyDay Feature activated for this department?
        /// </summary>
        public virtual bool IsMyDayActive { get; set; }

        /// <summary>
        /// Starting Date for MyDay in this department
        /// </summary>
        public virtual DateTime? MyDayBegin { get; set; }

        /// <summary>
        /// List of <see cref="Bradefen.Data.Entities.EmployeeArea.EmployeeCompact">Employees</see> related to this position
        /// </summary>
        public virtual IList<EmployeeCompact> Employee { get; set; }

        #endregion
    }
}
