/*
 * Groups a list of employees under one department, with a status and names; it carries no
 * serialization attributes.
 */
using System.Collections.Generic;

namespace Bradefen.Data.Entities.Mobile
{
    public class NewMobileEmployeeDepartment : BaseEntity
    {
        public virtual int Status { get; set; }

        public virtual string Abteilung { get; set; }

        public virtual string Name { get; set; }

        public virtual IList<NewMobileEmployee> Employees { get; set; }
    }
}
