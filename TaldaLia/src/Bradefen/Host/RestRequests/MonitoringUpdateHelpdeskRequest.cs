/*
 * Carries a monitoring notification and helpdesk info; the constructor turns the send-mail flag
 * on, so it is true unless a caller clears it.
 */
using Bradefen.Data.WebServices.Monitoring;

namespace Bradefen.Host.RestRequests
{
    public class MonitoringUpdateHelpdeskRequest
    {
        public MonitoringUpdateHelpdeskRequest()
        {
            this.SendMailAfterHelpdeskCreated = true;
        }

        public MonitoringNotificationDTO Notification { get; set; }

        public MonitoringHelpdeskInfoDTO HelpdeskInfo { get; set; }

        public bool SendMailAfterHelpdeskCreated { get; set; }
    }
}
