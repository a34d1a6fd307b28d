using System.ServiceModel.Web;
using RestResult = Bradefen.Interfaces.BradefenWebsuiteEnvironment.RestResult;
using Bradefen.Data.Entities.Monitoring.Nable;
using Bradefen.Interfaces.Administration.Settings;
using Bradefen.Interfaces.BradefenWebserviceProt;
using Bradefen.Interfaces.BradefenWebsuiteEnvironment;

namespace Bradefen.Host.RestRequests
{
    /// <summary>
    /// Both parts may arrive null if the client leaves them out.
    /// </summary>
    public class UpdateNableHelpdesksRequest {

        public NableNotification Notification { get; set; }
        public NableHelpdeskInfo HelpdeskInfo { get; set; }
    }
}
