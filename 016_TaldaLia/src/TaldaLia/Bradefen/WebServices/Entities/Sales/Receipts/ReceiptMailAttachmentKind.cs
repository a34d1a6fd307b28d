using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities.Salutations;
using Bradefen.Interfaces.Core;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts;

/// <summary>
/// Only members marked EnumMember travel over WCF, so a new attachment kind needs the attribute
/// too.
/// </summary>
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
