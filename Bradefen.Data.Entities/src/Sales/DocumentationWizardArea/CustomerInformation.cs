/*
 * Holds a wizard's customer section: a free-text Description and a list of ExternalContactPerson
 * rows that link back through their Template property. The list starts empty.
 */
using Bradefen.Data.Entities.Sales.DocumentationWizardArea.Data;
using System.Collections.Generic;

namespace Bradefen.Data.Entities.Sales.DocumentationWizardArea
{
    public class CustomerInformation : BaseEntity
    {
        public CustomerInformation()
        {
            ExternalContactPersons = new List<ExternalContactPerson>();
        }

        public virtual Wizard Wizard { get; set; } 
        public virtual string Description { get; set; }
        public virtual IList<ExternalContactPerson> ExternalContactPersons { get; set; }
    }
}
