
/*
 * Stores one saved offer import setup as an entity. It holds the sheet index, row range and sales
 * price column of OfferImportExcel and the node and sum field values of OfferImportXml, but it has
 * no SumRow. Unlike those classes, Kind is settable here. XmlImportKind, ConcatVendorCode and
 * OnlyNewAndAddImport are nullable, so settings for other kinds can leave them null.
 */
namespace Bradefen.Data.Entities.Sales.Receipts.Offers.OfferImport;

public class OfferImportSettings : BaseEntity
{
    public ImportKinds Kind { get; set; }

    public string RoutineName { get; set; }

    public bool DescriptionInSource { get; set; }

    public bool DescriptionInDatabase { get; set; }

    public bool DescriptionFromVendor { get; set; }

    public string VendorDescription { get; set; }

    public int? VendorI3D { get; set; }

    public string VendorCodeColumn { get; set; }

    public string AmountColumn { get; set; }

    public string DescriptionColumn { get; set; }

    public string PurchasePriceColumn { get; set; }

    public string Seperator { get; set; }

    public bool IsPriceUpdate { get; set; }

    public int ExcelSheetIndex { get; set; }

    public int BeginReadRow { get; set; }

    public int EndReadRow { get; set; }

    public string SalesPriceColumn { get; set; }

    public XmlImportKinds? XmlImportKind { get; set; }

    public string SumCalcField { get; set; }

    public string RootNode { get; set; }

    public string OfferPositionNode { get; set; }

    public string SubPositionNode { get; set; }

    public bool? ConcatVendorCode { get; set; }

    public bool? OnlyNewAndAddImport { get; set; }

    public string CustomerCostCenterColumn { get; set; }
}
