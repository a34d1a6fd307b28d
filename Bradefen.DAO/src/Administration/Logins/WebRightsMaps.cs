using Bradefen.Data.Entities.Administration.Logins;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Administration.Logins;

/// <summary>
/// Table WebRights (I3D, WebRightsCategoriesI3D, Type, Caption), as update scripts 11280 and 11421 insert into it.
/// </summary>
public class WebRightsMaps : ClassMap<WebRights>
{
    public WebRightsMaps()
    {
        Table("WebRights");
        Id(m => m.I3D).Column("I3D").GeneratedBy.Assigned();
        References(m => m.WebRightsCategories).Column("WebRightsCategoriesI3D").NotFound.Ignore().Nullable();
        Map(m => m.Type);
        Map(m => m.Caption).Nullable();
    }
}
