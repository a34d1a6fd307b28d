using Bradefen.Data.Entities.Cvisio;

namespace Bradefen.DAO.Mappings.Cvisio;

/// <summary>
/// The Cvisio connection (table CvisioSettings, as update script 50797 creates it).
/// </summary>
public class CvisioSettingsMaps : BaseMaps<CvisioSettings>
{
    public CvisioSettingsMaps()
    {
        Table("CvisioSettings");
        Map(x => x.Url);
        Map(x => x.Token);
        Map(x => x.IsActive);
    }
}
