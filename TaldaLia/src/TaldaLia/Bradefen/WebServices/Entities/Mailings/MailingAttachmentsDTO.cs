/*
 * Data contract for a mailing attachment: its bytes, its name, a nullable type code and a nullable
 * reference to the mailing data that owns it.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Mailings
{
    [DataContract]
    public class MailingAttachmentsDTO : BaseDTO
    {
        [DataMember]
        public byte[] Attachment { get; set; }
        [DataMember]
        public int? MailingDataI3D { get; set; }
        [DataMember]
        public int? AttachmentType { get; set; }
        [DataMember]
        public string AttachmentName { get; set; }
    }
}
