using Bradefen.Data.Entities.CustomerArea.Support;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.CustomerArea.Support;

/// <summary>
/// A ticket type on table hlpdsk_typen (the name the tickets' hlpdsk_typenI3D and the connection manager's table list
/// give); no SQL names its columns, so they carry the property names.
/// </summary>
public class HelpdeskTypeMaps : ClassMap<HelpdeskType>
{
    public HelpdeskTypeMaps()
    {
        Table("hlpdsk_typen");
        Id(t => t.I3D).Column("I3D");
        Map(t => t.Name).Nullable();
        Map(t => t.Number).Nullable();
        Map(t => t.Description).Length(int.MaxValue).Nullable();
        Map(t => t.Color).Nullable();
        Map(t => t.IsDeactivated).Nullable();
    }
}
