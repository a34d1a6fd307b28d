/*
 * Groups MachineData entries under one Wizard; the constructor sets Machines to an empty list so
 * entries can be appended straight away.
 */
using Bradefen.Data.Entities.Sales.DocumentationWizardArea.Data;
using System.Collections.Generic;

namespace Bradefen.Data.Entities.Sales.DocumentationWizardArea
{
    public class Machine : BaseEntity
    {
        public Machine()
        {
            Machines = new List<MachineData>();
        }

        public virtual Wizard Wizard { get; set; }

        public virtual IList<MachineData> Machines { get; set; }
    }
}
