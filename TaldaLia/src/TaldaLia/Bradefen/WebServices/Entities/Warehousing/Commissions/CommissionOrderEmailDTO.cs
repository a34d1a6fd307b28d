/*
 * Carries one email for a commission order: subject, recipient list, body as plain text and as
 * RTF, and a flag for sending it with a window.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Warehousing.Commissions
{
    [DataContract]
    public class CommissionOrderEmailDTO
    {
        [DataMember]
        public string Subject { get; set; }


        /// <summary>
        /// A list, so one message can name several recipients.
        /// </summary>
        [DataMember]
        public List<string> To { get; set; }

        [DataMember]
        public string Body { get; set; }

        [DataMember]
        public string BodyRtf { get; set; }

        [DataMember]
        public bool SendEmailWithWindow { get; set; }
    }
}
