/*
 * Request body for creating a wizard with a name for the address AddressI3D.
 */
using Bradefen.Data.WebServices.Sales.DocumentationWizardArea.Data;

namespace Bradefen.Host.RestRequests
{
    public class CreateWizardRequest
    {
        public string Name { get; set; }
        public int AddressI3D { get; set; }
    }
}
