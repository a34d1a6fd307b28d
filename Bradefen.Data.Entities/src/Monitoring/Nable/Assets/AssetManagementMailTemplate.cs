/*
 * Mail template with To, CC and BCC recipient lists, a subject and a body; unlike the entities
 * around it, neither class here derives from BaseEntity.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets;

public class AssetManagementMailTemplate
{
    [DataMember]
    public IList<MailTemplateRecipient> ToRecipients { get; set; }

    [DataMember]
    public IList<MailTemplateRecipient> CCRecipients { get; set; }

    [DataMember]
    public IList<MailTemplateRecipient> BCCRecipients { get; set; }

    [DataMember]
    public string Subject { get; set; }

    [DataMember]
    public string Body { get; set; }
}

/// <summary>
/// Email address and display name of one recipient.
/// </summary>
public class MailTemplateRecipient
{
    [DataMember]
    public string Email { get; set; }

    [DataMember]
    public string DisplayName { get; set; }
}
