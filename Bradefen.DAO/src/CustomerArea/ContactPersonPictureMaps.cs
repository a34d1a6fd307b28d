using Bradefen.Data.Entities.CustomerArea;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.CustomerArea;

/// <summary>
/// The picture of a contact: column Bild of table Personen, read apart from the contact.
/// </summary>
public class ContactPersonPictureMaps : ClassMap<ContactPersonPicture>
{
    public ContactPersonPictureMaps()
    {
        Table("Personen");
        Id(p => p.I3D).Column("I3D");
        Map(p => p.Picture).Column("Bild").Length(int.MaxValue).Nullable();
    }
}
