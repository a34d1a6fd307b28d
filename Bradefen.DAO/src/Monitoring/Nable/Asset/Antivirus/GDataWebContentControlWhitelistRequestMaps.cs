/*
 * Maps web content control whitelist requests to their table, stating nullability for each column
 * but the key and giving widths to the URL and local user name.
 */
using Bradefen.Data.Entities.Monitoring.Nable.Assets.Antivirus;
using FluentNHibernate.Mapping;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.Antivirus;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset.Antivirus;

/// <summary>
/// Table GDataWebContentControlWhitelistRequests as update script 50724 creates it.
/// </summary>
public class GDataWebContentControlWhitelistRequestMaps : ClassMap<GDataWebContentControlWhitelistRequest>
{
    public GDataWebContentControlWhitelistRequestMaps()
    {
        Table("GDataWebContentControlWhitelistRequests");
        // The key column takes the property name I3D, because no Column call names it otherwise.
        Id(x => x.I3D);
        Map(x => x.DeviceI3D).Not.Nullable();
        Map(x => x.Url).Length(2048).Not.Nullable();
        Map(x => x.CreatedAt).Not.Nullable();
        Map(x => x.LocalUsername).Length(1024).Not.Nullable();
        Map(x => x.Status).CustomType<GDataWebContentControlWhitelistRequestStatus>().Not.Nullable();
        // UserI3D is the only column that may be NULL, so a request can be stored before any user
        // is set on it.
        Map(x => x.UserI3D).Nullable();
    }
}
