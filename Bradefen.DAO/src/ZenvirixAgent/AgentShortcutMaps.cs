/*
 * Maps agent shortcuts to the AgentShortcuts table, keyed by I3D, with name and text required and
 * both email fields optional.
 */
using Bradefen.Interfaces.ZenvirixAgent;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.ZenvirixAgent;

public class AgentShortcutMaps : ClassMap<Data.Entities.ZenvirixAgent.AgentShortcut>
{
    public AgentShortcutMaps()
    {
        Table("AgentShortcuts");
        Id(x => x.I3D);
        Map(x => x.Name).Not.Nullable();
        Map(x => x.Text).Not.Nullable();
        Map(x => x.EmailBody).Nullable();
        Map(x => x.EmailRecipient).Nullable();
        Map(x => x.AttachScreenshot).Not.Nullable();
        // The shortcut type is read and written through the ShortcutType custom type rather than
        // the default property mapping.
        Map(x => x.ShortcutType).CustomType<ShortcutType>().Not.Nullable();
    }
}
