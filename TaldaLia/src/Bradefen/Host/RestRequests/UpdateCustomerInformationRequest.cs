/*
 * Request body holding a CustomerInformationI3D, a new Description and the
 * ExternalContactPersonDTO list; the list is a reference, so it may be null.
 */
using System.Collections.Generic;
using System.ServiceModel.Web;
using Bradefen.Data.WebServices.Sales.DocumentationWizardArea.Data;
using Bradefen.Interfaces.Administration.Settings;

namespace Bradefen.Host.RestRequests
{
    public class UpdateCustomerInformationRequest
    {
        public int CustomerInformationI3D { get; set; }
        public string Description { get; set; }
        public IList<ExternalContactPersonDTO> ExternalContactPersons { get; set; }
    }
}
