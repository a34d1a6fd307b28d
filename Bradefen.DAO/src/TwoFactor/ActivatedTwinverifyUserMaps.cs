/*
 * Maps a two-factor user activation to its table for Fluent NHibernate. Each mapped property is
 * stored in a column of its own name, and most columns must hold a value before a row can be
 * saved.
 */
using Bradefen.Data.Entities.TwoFactor;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.TwoFactor;

/// <summary>
/// Table ActivatedTwinverifyUser (BIGINT key) as update script 50793 creates it, with AccountName (script 50796).
/// </summary>
public class ActivatedTwinverifyUserMaps : ClassMap<ActivatedTwinverifyUser>
{
    public ActivatedTwinverifyUserMaps()
    {
        Table("ActivatedTwinverifyUser");
        Id(x => x.I3D);
        // AccountName is the only column that may be null. Length(int.MaxValue) makes it an
        // unbounded text column instead of NHibernate's default string length.
        Map(x => x.AccountName).Length(int.MaxValue).Nullable();
        Map(x => x.UserSid).Length(512).Not.Nullable();
        Map(x => x.CustomerI3D).Not.Nullable();
        Map(x => x.UPN).Length(512).Not.Nullable();
        Map(x => x.FirstName).Length(256).Not.Nullable();
        Map(x => x.LastName).Length(256).Not.Nullable();
        Map(x => x.Email).Length(512).Not.Nullable();
        Map(x => x.AccountRealm).Length(64).Not.Nullable();
        Map(x => x.CustomerRealm).Length(64).Not.Nullable();
        Map(x => x.SpecialRealm).Length(64).Not.Nullable();
        Map(x => x.IsWorkgroupUser).Not.Nullable();
        Map(x => x.IsPushEnabled).Not.Nullable();
    }
}
