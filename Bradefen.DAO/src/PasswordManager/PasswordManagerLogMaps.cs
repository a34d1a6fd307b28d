/*
 * Maps a password manager log entry to table PasswordManagerLogs. It records who acted and when,
 * the action kind stored by numeric value, and the item acted on. It can also hold a property, a
 * value, an old value, a new value and a comment, and all five are nullable.
 */
using FluentNHibernate.Mapping;
using Bradefen.Interfaces.PasswordManager;
using Bradefen.Data.Entities.PasswordManager;

namespace Bradefen.DAO.Mappings.PasswordManager
{
    public class PasswordManagerLogMaps : ClassMap<PasswordManagerLog>
    {
        public PasswordManagerLogMaps()
        {
            Table("PasswordManagerLogs");
            Id(x => x.I3D);
            Map(x => x.CreatedByI3D);
            Map(x => x.CreatedDate);
            Map(x => x.ActionKind).CustomType<PasswordManagerLogActionKind>();
            Map(x => x.ItemI3D);
            Map(x => x.PropertyI3D).Nullable();
            Map(x => x.ValueI3D).Nullable();
            Map(x => x.OldValue).Nullable();
            Map(x => x.NewValue).Nullable();
            Map(x => x.Comment).Nullable();
        }
    }
}
