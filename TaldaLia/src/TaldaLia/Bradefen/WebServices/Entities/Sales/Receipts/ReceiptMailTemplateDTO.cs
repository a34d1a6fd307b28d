/*
 * Defines a receipt mail: recipient, CC and BCC arrays, subject, RTF body, sender, a list of
 * attachments and an optional object reference; each ReceiptMailAttachmentDTO gives one
 * attachment's bytes, name, kind and name template.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts
{
    [DataContract]
    public class ReceiptMailAttachmentDTO
    {
        [DataMember]
        public byte[] Attachment { get; set; }

        [DataMember]
        public string AttachmentName { get; set; }

        [DataMember]
        public ReceiptMailAttachmentKind AttachmentKind { get; set; }

        [DataMember]
        public string AttachmentNameTemplate { get; set; }
    }

    [DataContract]
    public class ReceiptMailTemplateDTO
    {
        /// <summary>
        /// The constructor creates an empty Attachments list, but DataContractSerializer skips
        /// constructors, so a deserialized instance with no attachments in the message can still
        /// have Attachments null.
        /// </summary>
        public ReceiptMailTemplateDTO()
        {
            Attachments = new List<ReceiptMailAttachmentDTO>();
        }

        /// <summary>
        /// EmailReceiver and Body are marked Obsolete yet remain DataMembers, so they are still
        /// serialized alongside EmailReceivers and BodyRTF.
        /// </summary>
        [DataMember]
        [Obsolete("Use EMailReceivers instead.")]
        public string EmailReceiver { get; set; }

        [DataMember]
        public string[] EmailReceivers { get; set; }

        [DataMember]
        public string[] EmailCC { get; set; }

        [DataMember]
        public string[] EmailBCC { get; set; }

        [DataMember]
        public string Subject { get; set; }

        [DataMember]
        [Obsolete("Use BodyRTF instead.")]
        public string Body { get; set; }

        [DataMember]
        public string BodyRTF { get; set; }

        [DataMember]
        public string EmailSender { get; set; }

        [DataMember]
        public List<ReceiptMailAttachmentDTO> Attachments { get; set; }

        /// <summary>
        /// ObjectI3D, ObjectKind and SubObjectKind are nullable ints, so a template can be left
        /// without an object reference.
        /// </summary>
        [DataMember]
        public int? ObjectI3D { get; set; }

        [DataMember]
        public int? ObjectKind { get; set; }

        [DataMember]
        public int? SubObjectKind { get; set; }
    }
}
