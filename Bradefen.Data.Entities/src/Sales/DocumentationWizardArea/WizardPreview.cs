/*
 * Flat summary of a wizard for listing: ids and display text for the wizard, its address and its
 * customer. It derives from no entity base and holds no navigation references.
 */
namespace Bradefen.Data.Entities.Sales.DocumentationWizardArea
{
    public class WizardPreview
    {
        public int WizardI3D { get; set; }
        public string WizardName { get; set; }
        public int AddressI3D { get; set; }
        public string AddressCity { get; set; }
        public string AddressStreet { get; set; }
        public string AddressZip { get; set; }
        public int CustomerI3D { get; set; }
        public string CustomerName { get; set; }
    }
}
