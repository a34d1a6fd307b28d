using Bradefen.Data.Entities.SupRemo;

namespace Bradefen.DAO.Mappings.SupRemo;

/// <summary>
/// The SupRemo settings (download links, own password, permission requests). Names chosen here (no script names the
/// table): table SupRemoSettings after the class, columns after the properties.
/// </summary>
public class SupRemoSettingsMaps : BaseMaps<SupRemoSettings>
{
    public SupRemoSettingsMaps()
    {
        Table("SupRemoSettings");
        Map(x => x.AllowSetOwnPassword);
        Map(x => x.SupRemoDownloadLink).Length(2048);
        Map(x => x.RequestPermissionWorkstation);
        Map(x => x.RequestPermissionTerminalServer);
        Map(x => x.SupRemoConnectorDownloadLink).Length(2048);
    }
}
