using Bradefen.Data.Entities.DocuBoard.PrinterCounter;
using Bradefen.Interfaces.DocuBoard;

namespace Bradefen.DAO.Mappings.DocuBoard.PrinterCounter;

/// <summary>
/// A counter of a printer model (table PrinterCounterModelConfigurations, named by the update statements; its columns carry the names of the properties).
/// </summary>
public class PrinterCounterModelConfigurationMaps : BaseMaps<PrinterCounterModelConfiguration>
{
    public PrinterCounterModelConfigurationMaps()
    {
        Table("PrinterCounterModelConfigurations");
        Map(x => x.ModelI3D);
        Map(x => x.CounterOID);
        Map(x => x.Description);
        Map(x => x.SerialNumber);
        Map(x => x.Mode).CustomType<PrinterCounterMode>();
    }
}
