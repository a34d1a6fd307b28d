/*
 * Request body pairing a MailServerI3D with the list of MailDataDTO entries to store for that mail
 * server.
 */
using System.Collections.Generic;
using System.ServiceModel.Web;
using Bradefen.Data.WebServices.Sales.DocumentationWizardArea.Data;
using Bradefen.Interfaces.Administration.Settings;

namespace Bradefen.Host.RestRequests
{
    public class UpdateMailServerRequest {

        public int MailServerI3D { get; set; }
        public IList<MailDataDTO> MailData { get; set; }
    }
}
