using Bradefen.Data.Entities.DocuBoard.CustomSettings;

namespace Bradefen.DAO.Mappings.DocuBoard.CustomSettings;

/// <summary>
/// The custom company logo (table CustomRiverSuiteDesignSettings, update script 50794).
/// </summary>
public class CustomRiverSuiteDesignSettingsMaps : BaseMaps<CustomRiverSuiteDesignSettings>
{
    public CustomRiverSuiteDesignSettingsMaps()
    {
        Table("CustomRiverSuiteDesignSettings");
        Map(x => x.CustomCompanyLogo).Length(int.MaxValue);
        Map(x => x.UseCustomCompanyLogo);
    }
}
