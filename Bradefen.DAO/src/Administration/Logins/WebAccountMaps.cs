using Bradefen.Data.Entities.Administration.Logins;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Administration.Logins;

/// <summary>
/// Table WebAccounts (update script 11143 adds the two-factor columns); the other columns carry the property names.
/// The link table of its portal rights, WebAccountWebRights (WebAccountI3D, WebRightsI3D), is a name chosen here.
/// </summary>
public class WebAccountMaps : ClassMap<WebAccount>
{
    public WebAccountMaps()
    {
        Table("WebAccounts");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.Status);
        Map(m => m.Type);
        Map(m => m.TypeI3D);
        Map(m => m.Username).Nullable();
        Map(m => m.Password).Nullable();
        Map(m => m.LastLoginIP).Nullable();
        Map(m => m.LastLoginDate).Nullable();
        Map(m => m.CustomerI3D).Nullable();
        Map(m => m.AddressI3D).Nullable();
        Map(m => m.AddressContactI3D).Nullable();
        Map(m => m.AccountI3D).Nullable();
        Map(m => m.AccountAddressI3D).Nullable();
        Map(m => m.AccountAddressContactI3D).Nullable();
        Map(m => m.CreatedByI3D).Nullable();
        Map(m => m.CreatedDate).Nullable();
        Map(m => m.CreatedVersion).Length(20).Nullable();
        Map(m => m.ChangedByI3D).Nullable();
        Map(m => m.ChangedDate).Nullable();
        Map(m => m.ChangedVersion).Length(20).Nullable();
        Map(m => m.UseTwoFactorAuthentication);
        Map(m => m.TwoFactorValidDurationInDays).Nullable();
        HasManyToMany(m => m.WebRights).Table("WebAccountWebRights").ParentKeyColumn("WebAccountI3D").ChildKeyColumn("WebRightsI3D")
            .Cascade.None();
    }
}
