
/*
 * Describes a text import by row range, sales price column and sum row; Kind is always Text.
 */
namespace Bradefen.Data.Entities.Sales.Receipts.Offers.OfferImport;

public class OfferImportText
{
    public int BeginReadRow { get; set; }

    public int EndReadRow { get; set; }

    public string SalesPriceColumn { get; set; }

    public string SumRow { get; set; }

    public ImportKinds Kind => ImportKinds.Text;
}
