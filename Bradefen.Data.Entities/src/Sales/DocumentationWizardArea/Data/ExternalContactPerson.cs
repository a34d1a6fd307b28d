/*
 * Stores one contact's company, first name, name, phone, e-mail and department as strings, with
 * Template pointing to the CustomerInformation section whose list holds it.
 */
namespace Bradefen.Data.Entities.Sales.DocumentationWizardArea.Data
{
    public class ExternalContactPerson : BaseEntity
    {
        public virtual string Company { get; set; }

        public virtual string FirstName { get; set; }

        public virtual string Name { get; set; }

        public virtual string Phone { get; set; }

        public virtual string EMail { get; set; }

        public virtual string Department { get; set; }

        public virtual CustomerInformation Template { get; set; }
    }
}
