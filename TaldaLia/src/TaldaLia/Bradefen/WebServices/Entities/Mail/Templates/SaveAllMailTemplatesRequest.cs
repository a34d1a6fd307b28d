/*
 * Data contract that wraps a list of mail templates so they can be sent together in one save
 * request.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Bradefen.Data.WebServices.Mail.Templates;

namespace TaldaLia.Bradefen.WebServices.Entities.Mail.Templates
{
    [DataContract]
    public class SaveAllMailTemplatesRequest
    {
        [DataMember]
        public List<MailTemplateDTO> MailTemplates { get; set; }
    }
}
