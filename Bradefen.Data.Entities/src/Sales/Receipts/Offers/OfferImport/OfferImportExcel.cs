
/*
 * Describes reading an offer from a spreadsheet by sheet index and row range; Kind is fixed to
 * Excel for every instance.
 */
namespace Bradefen.Data.Entities.Sales.Receipts.Offers.OfferImport;

public class OfferImportExcel
{
    public int ExcelSheetIndex { get; set; }

    public int BeginReadRow { get; set; }

    public int EndReadRow { get; set; }

    public string SalesPriceColumn { get; set; }

    public string SumRow { get; set; }

    public ImportKinds Kind => ImportKinds.Excel;
}
