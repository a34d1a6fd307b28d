/*
 * Stores one wizard section as four free-text string fields plus a back-reference to the owning
 * Wizard.
 */
namespace Bradefen.Data.Entities.Sales.DocumentationWizardArea
{
    public class ActiveDirectory : BaseEntity
    {
        public virtual Wizard Wizard { get; set; }
        public virtual string FSMORoles { get; set; }

        public virtual string AdminAccounts { get; set; }

        public virtual string GroupRecommondations { get; set; }

        public virtual string Scripts { get; set; }
    }
}
