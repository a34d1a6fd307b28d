/*
 * Data-contract enum of three receipt mail attachment kinds, numbered 0 to 2 by declaration order.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts;

[DataContract]
public enum ReceiptMailAttachmentKind
{
    [EnumMember]
    Report,

    [EnumMember]
    XRechnung,

    [EnumMember]
    MailTemplateAttachment
}
