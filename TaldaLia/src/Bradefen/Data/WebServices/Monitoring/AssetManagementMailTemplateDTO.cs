/*
 * Holds a mail template as a subject, a body and three recipient lists, each recipient being an
 * address with a display name. Neither class derives from BaseDTO, and the lists have no
 * initializer, so they stay null until assigned.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring
{
    [DataContract]
    public class AssetManagementMailTemplateDTO
    {
        [DataMember]
        public IList<MailTemplateRecipientDTO> ToRecipients { get; set; }

        [DataMember]
        public IList<MailTemplateRecipientDTO> CCRecipients { get; set; }

        [DataMember]
        public IList<MailTemplateRecipientDTO> BCCRecipients { get; set; }

        [DataMember]
        public string Subject { get; set; }

        [DataMember]
        public string Body { get; set; }
    }

    [DataContract]
    public class MailTemplateRecipientDTO
    {
        [DataMember]
        public string Email { get; set; }

        [DataMember]
        public string DisplayName { get; set; }
    }
}
