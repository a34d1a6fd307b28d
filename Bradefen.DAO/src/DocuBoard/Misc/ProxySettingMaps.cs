using Bradefen.Data.Entities.DocuBoard.Misc;

namespace Bradefen.DAO.Mappings.DocuBoard.Misc;

/// <summary>
/// A proxy for outgoing calls (an agent deployment rule's). Names chosen here (no script names the table): table
/// ProxySettings after the class, columns after the properties.
/// </summary>
public class ProxySettingMaps : BaseMaps<ProxySetting>
{
    public ProxySettingMaps()
    {
        Table("ProxySettings");
        Map(x => x.Url).Length(2048);
        Map(x => x.Port);
        Map(x => x.BypassOnLocal);
        Map(x => x.UseDefaultCredentials);
        Map(x => x.Domain);
        Map(x => x.Username);
        Map(x => x.Password);
    }
}
