using Bradefen.Data.Entities.CustomerArea;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.CustomerArea;

/// <summary>
/// The department a contact points to by Personen.Abteilung. No SQL of the first commit names its table: table Abteilung
/// after that column, and the property names as columns, are chosen here.
/// </summary>
public class ContactDepartmentMaps : ClassMap<ContactDepartment>
{
    public ContactDepartmentMaps()
    {
        Table("Abteilung");
        Id(d => d.I3D).Column("I3D");
        Map(d => d.Department).Nullable();
        Map(d => d.Comment).Length(int.MaxValue).Nullable();
        Map(d => d.State);
        Map(d => d.ReportGroup).Nullable();
    }
}
