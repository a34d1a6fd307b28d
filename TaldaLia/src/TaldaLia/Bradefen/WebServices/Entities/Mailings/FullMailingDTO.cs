/*
 * Data contract that combines a mailing's data with its attachments, texts and relationship-kind
 * entries in one object; it does not derive from BaseDTO.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Mailings
{
    [DataContract]
    public class FullMailingDTO
    {
        [DataMember]
        public MailingDataDTO MailingData { get; set; }

        [DataMember]
        public List<MailingAttachmentsDTO> Attachments { get; set; }

        [DataMember]
        public List<MailingTextsDTO> Texts { get; set; }

        [DataMember]
        public List<MailingDataToRelationshipKindDTO> MailingDataToRelationshipKind { get; set; }
    }
}
