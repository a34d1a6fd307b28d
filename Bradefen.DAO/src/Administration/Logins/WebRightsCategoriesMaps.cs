using Bradefen.Data.Entities.Administration.Logins;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Administration.Logins;

/// <summary>
/// Table WebRightsCategories (I3D, Type, Caption), as update script 11421 inserts into it.
/// </summary>
public class WebRightsCategoriesMaps : ClassMap<WebRightsCategories>
{
    public WebRightsCategoriesMaps()
    {
        Table("WebRightsCategories");
        Id(m => m.I3D).Column("I3D").GeneratedBy.Assigned();
        Map(m => m.Type);
        Map(m => m.Caption).Nullable();
    }
}
