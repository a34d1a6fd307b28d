/*
 * Forms a named node that holds compact rights, may sit under a Parent node of the same type, and
 * lists the employees assigned to it.
 */
using System.Collections.Generic;
using Bradefen.Data.Entities.EmployeeArea;

namespace Bradefen.Data.Entities.Administration
{
    public class AppRightManagementEntitiy : BaseEntity
    {
        #region Properties
        public virtual string Name { get; set; }
        public virtual IList<AppRightCompact> Children { get; set; }
        public virtual AppRightManagementEntitiy Parent { get; set; }
        public virtual IList<EmployeeCompact> AssignedEmployee { get; set; }
        #endregion
    }
}
