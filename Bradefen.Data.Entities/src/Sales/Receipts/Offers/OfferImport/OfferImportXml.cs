
/*
 * Describes an XML import by node names and sum field. Its two flags are plain bools here, while
 * OfferImportSettings stores them as nullable.
 */
namespace Bradefen.Data.Entities.Sales.Receipts.Offers.OfferImport;

public class OfferImportXml
{
    public XmlImportKinds XmlImportKind { get; set; }

    public string SumCalcField { get; set; }

    public string RootNode { get; set; }

    public string OfferPositionNode { get; set; }

    public string SubPositionNode { get; set; }

    public bool ConcatVendorCode { get; set; }

    public bool OnlyNewAndAddImport { get; set; }

    public ImportKinds Kind => ImportKinds.XML;
}
