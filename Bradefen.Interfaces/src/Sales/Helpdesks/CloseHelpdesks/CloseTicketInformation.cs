/*
 * Plain result object, not marked as a data contract, reporting the new status, close date, and
 * separate success flags with messages for internal and external notification.
 */
using System;

namespace Bradefen.Interfaces.Sales.Helpdesks.CloseHelpdesks
{
    public class CloseTicketInformation
    {
        public int NewStatusI3D { get; set; }

        public string NewStatusCaption { get; set; }

        public DateTime ClosedDate { get; set; }

        public bool InternalNotificationSuccessful { get; set; }

        public string InternalNotificationMessage { get; set; }

        public bool ExternalNotificationSuccessful { get; set; }

        public string ExternalNotificationMessage { get; set; }
    }
}
