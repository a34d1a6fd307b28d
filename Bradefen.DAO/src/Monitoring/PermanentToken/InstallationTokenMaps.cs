using Bradefen.Data.Entities.Monitoring.PermanentToken;

namespace Bradefen.DAO.Mappings.Monitoring.PermanentToken;

/// <summary>
/// A token to install agents with (table InstallationToken, the statement CreateInstallationTokenTable of update script 50463 creates it, named like
/// PermanentLoginToken; its columns carry the names of the properties).
/// </summary>
public class InstallationTokenMaps : BaseMaps<InstallationToken>
{
    public InstallationTokenMaps()
    {
        Table("InstallationToken");
        Map(x => x.Token);
        Map(x => x.CustomerI3D);
        Map(x => x.ValidUntil);
        Map(x => x.CustomerSiteI3D);
        Map(x => x.CreatedBy);
        Map(x => x.ChangedBy);
        Map(x => x.CreatedAt);
        Map(x => x.ChangedAt);
    }
}
