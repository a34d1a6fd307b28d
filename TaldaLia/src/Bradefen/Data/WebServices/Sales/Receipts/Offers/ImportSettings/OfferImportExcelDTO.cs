/*
 * Excel settings for an offer import, tied to one ImportSettingsI3D: the row range to read, the
 * sheet index, the sales price column and a sum row, with the column and the row given as strings.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Sales.Receipts.Offers.ImportSettings
{
    [DataContract]
    public class OfferImportExcelDTO
    {
        [DataMember]
        public int ImportSettingsI3D { get; set; }
        [DataMember]
        public int BeginReadRow { get; set; }
        [DataMember]
        public int EndReadRow { get; set; }
        [DataMember]
        public string SalesPriceColumn { get; set; }
        [DataMember]
        public int ExcelSheetIndex { get; set; }
        [DataMember]
        public string SumRow { get; set; }
    }
}
