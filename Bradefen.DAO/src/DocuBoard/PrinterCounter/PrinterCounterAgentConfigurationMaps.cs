using Bradefen.Data.Entities.DocuBoard.PrinterCounter;
using Bradefen.Interfaces.DocuBoard;

namespace Bradefen.DAO.Mappings.DocuBoard.PrinterCounter;

/// <summary>
/// A printer the agent reads counters of (table PrinterCounterAgentConfiguration, as update scripts 50777 and 50778 leave it).
/// </summary>
public class PrinterCounterAgentConfigurationMaps : BaseMaps<PrinterCounterAgentConfiguration>
{
    public PrinterCounterAgentConfigurationMaps()
    {
        Table("PrinterCounterAgentConfiguration");
        Map(x => x.ModelI3D);
        Map(x => x.Modes).CustomType<PrintercounterModeFlag>();
        Map(x => x.IPAddress);
        Map(x => x.PrinterName);
        Map(x => x.CommunityString);
        Map(x => x.CustomerI3D);
        Map(x => x.CustomerSiteI3D);
    }
}
