/*
 * Request body bundling a NableNotification and a NableHelpdeskInfo object; it holds no identifier
 * of its own.
 */
using System.ServiceModel.Web;
using Bradefen.Data.Entities.Monitoring.Nable;
using Bradefen.Interfaces.Administration.Settings;

namespace Bradefen.Host.RestRequests
{
    public class UpdateNableHelpdesksRequest {

        public NableNotification Notification { get; set; }
        public NableHelpdeskInfo HelpdeskInfo { get; set; }
    }
}
