using Bradefen.Data.Entities.ExternalHelpdesk;

namespace Bradefen.DAO.Mappings.ExternalHelpdesk;

/// <summary>
/// Table ExternalHelpdeskConfiguration (update script 50744 names it and adds AllowCloseHelpdesks, a BIT with default 0).
/// </summary>
public class ExternalHelpdeskConfigurationMaps : BaseMaps<ExternalHelpdeskConfiguration>
{
    public ExternalHelpdeskConfigurationMaps()
    {
        Table("ExternalHelpdeskConfiguration");
        Map(x => x.CustomerI3D).Not.Nullable();
        Map(x => x.CustomerSiteI3D).Nullable();
        Map(x => x.TicketReleaseSystemEnabled).Not.Nullable();
        Map(x => x.AllowHelpdeskCreation).Not.Nullable();
        Map(x => x.AllowCloseHelpdesks).Not.Nullable().Default("0");
    }
}
