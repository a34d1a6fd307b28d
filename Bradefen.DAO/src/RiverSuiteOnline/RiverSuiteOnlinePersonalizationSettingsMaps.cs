/*
 * Maps the online portal's look (background, title bar caption, company color and logo) onto one
 * settings table, with column names following the properties.
 */
using Bradefen.Data.Entities.RiverSuiteOnline;

namespace Bradefen.DAO.Mappings.RiverSuiteOnline;

/// <summary>
/// The personalization of the online portal (table AssetManagementRiverSuiteOnlinePersonalizationSettings, update script 50756).
/// </summary>
public class RiverSuiteOnlinePersonalizationSettingsMaps : BaseMaps<RiverSuiteOnlinePersonalizationSettings>
{
    public RiverSuiteOnlinePersonalizationSettingsMaps()
    {
        Table("AssetManagementRiverSuiteOnlinePersonalizationSettings");
        // Unlimited length, as for the logo, so large values are not held to the default length.
        Map(x => x.RsoBackground).Length(int.MaxValue);
        Map(x => x.RsoTitleBarCaption);
        Map(x => x.CompanyColor);
        Map(x => x.CompanyLogo).Length(int.MaxValue);
    }
}
