/*
 * An agent shortcut with a name, text, an email body and recipient, a screenshot flag and a
 * ShortcutType kind.
 */
using Bradefen.Interfaces.ZenvirixAgent;

namespace Bradefen.Data.Entities.ZenvirixAgent;

public class AgentShortcut : BaseEntity
{
    public virtual string Name { get; set; }

    public virtual string Text { get; set; }

    public virtual string EmailBody { get; set; }

    public virtual string EmailRecipient { get; set; }

    public virtual bool AttachScreenshot { get; set; }

    public virtual ShortcutType ShortcutType { get; set; }
}
