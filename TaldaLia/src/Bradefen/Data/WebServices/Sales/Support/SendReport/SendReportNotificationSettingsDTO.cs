/*
 * Holds a mail subject with an obsolete plain body and an RTF body, both as strings.
 */
using System;

namespace Bradefen.Data.WebServices.Sales.Support.SendReport
{
    public class SendReportNotificationSettingsDTO
    {
        public string Subject { get; set; }

        [Obsolete()]
        public string Body { get; set; }

        public string BodyRTF { get; set; }
    }
}
