using Bradefen.Data.Entities.DocuBoard.PrinterCounter;

namespace Bradefen.DAO.Mappings.DocuBoard.PrinterCounter;

/// <summary>
/// A printer model with the OIDs to read it by (table PrinterCounterModels, named by the update statements; its columns carry the names of the properties).
/// </summary>
public class PrinterCounterModelMaps : BaseMaps<PrinterCounterModel>
{
    public PrinterCounterModelMaps()
    {
        Table("PrinterCounterModels");
        Map(x => x.ModelName);
        Map(x => x.ArticleCode);
        Map(x => x.Description);
        Map(x => x.SerialNumberOID);
        Map(x => x.ManufacturerOID);
        Map(x => x.ManufacturerName);
        Map(x => x.DeviceNameOID);
    }
}
