/*
 * Reports a helpdesk ticket created from receipt items: its I3D and number, the item I3Ds it
 * covers, the follow-up flags and any mail sending error message; unlike the data-contract types
 * here, it carries no serialization attributes.
 */
using System.Collections.Generic;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts
{
    public class ReceiptCreatedTicket
    {
        public bool OpenTicketAfterCreation { get; set; }

        public bool SendSelfCareFormsAfterCreation { get; set; }

        public int HelpdeskI3D { get; set; }

        public int HelpdeskNumber { get; set; }

        public IList<int> ReceiptItemI3Ds { get; set; }

        public string SendMailErrorMessage { get; set; }
    }
}
