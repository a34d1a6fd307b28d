/*
 * Holds a subject, an obsolete body, an RTF body and a numeric state for a customer mail, without
 * any data contract attributes.
 */
using Bradefen.Data.WebServices.Mail;

namespace Bradefen.Data.WebServices.Sales.Support.HelpdeskMail
{
    public class HelpdeskMailToCustomerSettingsDTO
    {
        public string Subject { get; set; }

        [System.Obsolete()]
        public MailBodyDTO Body { get; set; }

        public MailBodyDTO BodyRTF { get; set; }

        public int HelpdeskState { get; set; }
    }
}
