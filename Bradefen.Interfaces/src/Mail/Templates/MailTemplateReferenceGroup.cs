/*
 * Forms a tree of mail template references, where each group holds its own references and child
 * groups under a name, an object kind and an icon. Create starts both lists empty. Because the
 * lists themselves stay mutable, callers fill them after creation.
 */
using System.Collections.Generic;

namespace Bradefen.Interfaces.Mail.Templates
{
    public class MailTemplateReferenceGroup
    {
        public string Name { get; private set; }

        public BradefenObjectKindNumeric ObjectKind { get; private set; }

        public string Icon { get; private set; }

        public List<MailTemplateReference> References { get; private set; }

        public List<MailTemplateReferenceGroup> Groups { get; private set; }

        internal static MailTemplateReferenceGroup Create(string name, BradefenObjectKindNumeric objectKind, string icon)
        {
            return new MailTemplateReferenceGroup()
            {
                Name = name,
                ObjectKind = objectKind,
                Icon = icon,
                References = new List<MailTemplateReference>(),
                Groups = new List<MailTemplateReferenceGroup>()
            };
        }
    }
}
