/*
 * Maps an application user to Sichbenu and names every column explicitly, even where it matches
 * the property. Group membership is written from this side: Groups here is not inverse while
 * AppGroup.Users is, so changes to Sichmemb go through the user's Groups. The same table is also
 * mapped as the entity AppUserMember, which reads each membership as a single row.
 */
using Bradefen.Data.Entities.Administration;
using Bradefen.Interfaces.Administration.Employees;

namespace Bradefen.DAO.Mappings.Administration.Rights
{
    /// <summary>
    /// An application user (table Sichbenu): its employee through Personal, its groups through Sichmemb (Benutzer, Gruppe).
    /// The update scripts name the columns LoginIP, BradefenNetDefaultProfile, UseTwoFactorAuthentication,
    /// TwoFactorValidDurationInDays and AuthentificationKind; the other columns carry the names of the properties.
    /// </summary>
    public class AppUserMaps : BaseMaps<AppUser>
    {
        public AppUserMaps()
        {
            Table("Sichbenu");
            Map(u => u.Name).Column("Name");
            Map(u => u.Password).Column("Password");
            Map(u => u.PasswordMinLength).Column("PasswordMinLength");
            Map(u => u.PasswordValidDurationDays).Column("PasswordValidDurationDays");
            Map(u => u.LastPasswordChangedDate).Column("LastPasswordChangedDate");
            Map(u => u.AccountDisabledFromDate).Column("AccountDisabledFromDate");
            Map(u => u.AccountDisabledToDate).Column("AccountDisabledToDate");
            Map(u => u.IsAccountDisabled).Column("IsAccountDisabled");
            Map(u => u.Kommentar).Column("Kommentar");
            Map(u => u.Status).Column("Status");
            Map(u => u.LoginMachine).Column("LoginMachine");
            Map(u => u.LoginIP).Column("LoginIP");
            Map(u => u.LoginUsername).Column("LoginUsername");
            Map(u => u.LoginTime).Column("LoginTime");
            Map(u => u.IsLoggedIn).Column("IsLoggedIn");
            Map(u => u.AuthenticationFailed).Column("AuthenticationFailed");
            Map(u => u.BradefenNetDefaultProfile).Column("BradefenNetDefaultProfile");
            Map(u => u.UseTwoFactorAuthentication).Column("UseTwoFactorAuthentication");
            Map(u => u.TwoFactorValidDurationInDays).Column("TwoFactorValidDurationInDays");
            // The value is read and written through a custom type for the AuthentificationKind
            // enum, not as a plain column value.
            Map(u => u.AuthentificationKind).Column("AuthentificationKind").CustomType<AuthentificationKind>();
            // Because of NotFound.Ignore, a Personal value with no matching employee row loads as
            // a null Employee instead of failing.
            References(u => u.Employee).Column("Personal").NotFound.Ignore();
            // The groups are loaded lazily, so they are fetched on first access, which needs the
            // session to still be open.
            HasManyToMany(u => u.Groups).Table("Sichmemb").ParentKeyColumn("Benutzer").ChildKeyColumn("Gruppe").LazyLoad();
        }
    }
}
