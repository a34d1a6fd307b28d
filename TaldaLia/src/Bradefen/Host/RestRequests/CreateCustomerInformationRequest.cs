/*
 * Request body for the wizard given by WizardI3D, holding a description and a list of external
 * contact persons.
 */
using System.Collections.Generic;
using Bradefen.Data.WebServices.Sales.DocumentationWizardArea.Data;

namespace Bradefen.Host.RestRequests
{
    public class CreateCustomerInformationRequest
    {
        public int WizardI3D { get; set; }
        public string Description { get; set; }
        public IList<ExternalContactPersonDTO> ExternalContactPersons { get; set; }
    }
}
