/*
 * Data contract that pairs a mailing data entry with a mail template relationship kind and holds a
 * subject and body for that pair.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Mailings
{
    [DataContract]
    public class MailingDataToRelationshipKindDTO : BaseDTO
    {
        [DataMember]
        public int MailingDataI3D { get; set; }
        [DataMember]
        public string Subject { get; set; }
        [DataMember]
        public string Body { get; set; }
        [DataMember]
        public int MailTemplateRelationshipKindI3D { get; set; }
    }
}
