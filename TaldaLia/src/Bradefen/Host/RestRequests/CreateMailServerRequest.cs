/*
 * Request body holding the mail server data entries for the wizard given by WizardI3D.
 */
using System.Collections.Generic;
using Bradefen.Data.WebServices.Sales.DocumentationWizardArea.Data;

namespace Bradefen.Host.RestRequests
{
    public class CreateMailServerRequest
    {
        public int WizardI3D { get; set; }
        public IList<MailDataDTO> MailData { get; set; }
    }
}
