/*
 * Maps a permanent login token to table PermanentLoginToken, with every column named after its
 * property because no Column call renames one.
 */
using FluentNHibernate.Mapping;
using Bradefen.Data.Entities.Monitoring.PermanentToken;
using Bradefen.Interfaces.Monitoring.PermanentToken;

namespace Bradefen.DAO.Mappings.Monitoring.PermanentToken
{
    public class PermanentLoginTokenMaps : ClassMap<PermanentLoginToken>
    {
        public PermanentLoginTokenMaps()
        {
            Table("PermanentLoginToken");
            Id(x => x.I3D);
            Map(x => x.Token);
            Map(x => x.DeviceGuid);
            Map(x => x.CustomerI3D);
            Map(x => x.LastContact);
            // ApplicationType and TokenRequestType are stored by numeric value through CustomType,
            // so renumbering either enum would change how stored tokens read back.
            Map(x => x.ApplicationType).CustomType<TokenApplicationType>();
            Map(x => x.CreatedAt);
            Map(x => x.ApplicationVersion);
            Map(x => x.CustomerSiteI3D);
            Map(x => x.TokenRequestType).CustomType<TokenRequestType>();
        }
    }
}
