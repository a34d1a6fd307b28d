/*
 * Closes the ticket given by TicketI3D, using the supplied notification settings.
 */
using Bradefen.Data.WebServices.Sales.Support.CloseHelpdesks;

namespace Bradefen.Host.RestRequests
{
    public class CloseTicketWithNotificationRequest
    {
        public int TicketI3D { get; set; }
        public CloseTicketNotificationSettingsDTO NotificationSettings { get; set; }
    }
}
