
/*
 * Printer form of NetworkComponentData that adds share, subnet and name strings.
 */
namespace Bradefen.Data.Entities.Sales.DocumentationWizardArea.Data
{
    public class NetworkComponentDataPrinter : NetworkComponentData
    {
        public string Share { get; set; }

        public string Subnet { get; set; }

        public string Name { get; set; }
    }
}
