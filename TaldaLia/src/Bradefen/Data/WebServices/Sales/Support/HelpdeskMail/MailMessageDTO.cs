/*
 * Pairs a signature string with the list of HTML images that go with it, and both are sent as data
 * members.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Bradefen.Data.WebServices.Mail;

namespace Bradefen.Data.WebServices.Sales.Support.HelpdeskMail
{
    [DataContract()]
    public class MailMessageDTO
    {
        [DataMember()]
        public string Signature { get; set; }

        [DataMember()]
        public List<HtmlImageDTO> Images { get; set; }
    }
}
