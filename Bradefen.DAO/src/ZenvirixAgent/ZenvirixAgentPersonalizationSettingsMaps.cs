/*
 * Maps the branding of the agent's window: captions, colour, logos, remote maintenance link and
 * button text, flags for which contact details to show, and a free text.
 */
using Bradefen.Data.Entities.ZenvirixAgent;

namespace Bradefen.DAO.Mappings.ZenvirixAgent;

/// <summary>
/// The personalization of the agent's window (table AssetManagementZenvirixAgentPersonalizationSettings, update scripts
/// 50348, 50349, 50752); the columns carry the names of the properties.
/// </summary>
public class ZenvirixAgentPersonalizationSettingsMaps : BaseMaps<ZenvirixAgentPersonalizationSettings>
{
    public ZenvirixAgentPersonalizationSettingsMaps()
    {
        Table("AssetManagementZenvirixAgentPersonalizationSettings");
        Map(x => x.TitleBarCaption).Nullable();
        Map(x => x.CompanyColor).Nullable();
        // The logo, icon, background and custom text columns are unbounded and may be null.
        // Captions without a length get NHibernate's default, and RsoTitleBarCaption is capped at
        // 512.
        Map(x => x.CompanyLogo).Length(int.MaxValue).Nullable();
        Map(x => x.CompanyIcon).Length(int.MaxValue).Nullable();
        Map(x => x.RemoteMaintenanceLogo).Length(int.MaxValue).Nullable();
        Map(x => x.RemoteMaintenanceDownloadlink).Nullable();
        Map(x => x.RemoteMaintenanceButtontext).Nullable();
        // The Show flags have no Nullable call, so their nullability is left to the mapping
        // defaults.
        Map(x => x.ShowMandantAdress);
        Map(x => x.ShowPhonenumberSales);
        Map(x => x.ShowPhonenumberSupport);
        Map(x => x.ShowNameAdvisor);
        Map(x => x.ShowNameSales);
        Map(x => x.ShowPictureSales);
        Map(x => x.ShowPictureAdvisor);
        Map(x => x.CustomTextField).Length(int.MaxValue).Nullable();
        Map(x => x.RsoTitleBarCaption).Length(512).Nullable();
        Map(x => x.RsoBackground).Length(int.MaxValue).Nullable();
    }
}
